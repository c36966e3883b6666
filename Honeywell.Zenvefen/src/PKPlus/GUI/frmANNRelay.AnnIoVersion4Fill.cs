/*
 * Writes the feature code chosen on the annunciator IO form into the shared panel configuration
 * held by SystemInformation.objFacp, for the address at intAnnAddressNumber in either the primary
 * or the secondary address array. The detector and loop radio buttons are first reduced to local
 * flags. A zone range button then writes a code, and a point range button, read together with
 * those flags and the panel's revision, writes a code that replaces it. The final text code is
 * looked up in that address's udtDefault list, and the first match supplies the description and
 * status copied back into the address. The method has no return value; its only effect is on that
 * shared configuration.
 */
using System.Windows.Forms;
using System.Timers;
using System.Resources;

//Global object references
using Honeywell.Zenvefen.PSTools.Globals;

//Reference objects

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : System.Windows.Forms.Form
    {
        /// <summary>
        /// FillANNIOVersion4_0
        /// </summary>
        private void fillANNIOVersion4_0()
        {
            // Builds the stored feature code for address intAnnAddressNumber in three steps: zone
            // range, then point range by loop and detector, then description lookup. Each step can
            // overwrite the value the one before it stored, so the order matters. All flags start
            // false and become true only from checked buttons.
            bool bDetectorSLCSelected = false;
            // The four flags are locals, set afresh from the radio buttons on each call, so no
            // choice from an earlier call carries over. Only the values already stored in the
            // shared configuration survive between calls.
            bool bSLC1Selected = false;
            // Tables for revisions other than 7 never read this flag, so there loop 2 gives the
            // same code as no loop. Only the revision 7 tables test it: in the
            // detector-with-loop-2 branch, and in branches that need it cleared.
            bool bSLC2Selected = false;
            // Like the loop 2 flag, this one is read only by the revision 7 tables, so on other
            // revisions loop 3 gives the same code as loop 2. Example: points 151-159 with no
            // detector on another revision give 26 for loop 2, loop 3 or none, in either array.
            bool bSLC3Selected = false;

            // bIsPrimary chooses between annAddress and secondaryaAnnAddress. Both halves repeat
            // the same three steps and must be changed together. intAnnAddressNumber must be a
            // valid index into whichever array is used.
            if (bIsPrimary ==true)
            {
                #region PRIMARY SYSTEM

                #region SELECT DETECTOR SLC TYPE

                // The detector option is read separately from the loop choice. The point tables
                // combine the two.
                if (radDetectorAnnIO.Checked == true)
                {
                    // Left cleared, the flag selects the no-detector codes in every table.
                    // Example: points 1-30 on loop 1 give 7 with the detector and 12 without, on
                    // any revision and in either array.
                    bDetectorSLCSelected = true;
                }

                #endregion SELECT DETECTOR SLC TYPE

                #region SELECT SLC TYPE

                // Because of the else-if order, at most one loop flag is true in the primary path,
                // and loop 1 wins if several read checked. With no loop checked, all three stay
                // false. The revision 7 table then gives the loop 2 code without the detector and
                // the loop 3 code with it.
                if (radSLC1ANNIO.Checked == true)
                {
                    // Loop 1 is the only loop that every table reads. With the detector, it always
                    // takes the first branch of a range block, giving 7 to 11 across the five
                    // point ranges on every revision.
                    bSLC1Selected = true;
                }
                else if (radSLC2ANNIO.Checked == true)
                {
                    // On revision 7, loop 2 gives 22 to 26 without the detector and 17 to 21 with
                    // it. On other revisions, the primary table gives 12, 13, 14, 25 and 26
                    // without the detector, and 7, 8, the Det_L1_71 value, 20 and 21 with it.
                    bSLC2Selected = true;
                }
                else if (radSLC3ANNIO.Checked == true)
                {
                    // On revision 7, loop 3 gives 32 to 36 without the detector and 27 to 31 with
                    // it, the same codes as choosing no loop with the detector. On other revisions
                    // it behaves exactly like loop 2.
                    bSLC3Selected = true;
                }

                #endregion SELECT SLC TYPE


                #region SELECT SLC POINT

                // The zone step writes codes 0 to 6 in range order. Choosing 100-129 writes
                // nothing, so the value already stored stays. Any point range chosen below
                // overwrites this value. The zone code survives only when no point button is
                // checked or none of that range's conditions match.
                if (radANNIoZone0_29v4.Checked == true)
                {
                    // Codes are stored as text. The lookup below compares this text with each
                    // strVal.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (0).ToString();
                }

                else if (radANNIoZone30_69v4.Checked == true)
                {
                    // Each write walks the full path from SystemInformation.objFacp down to the
                    // indexed address. A null object on that path, or an intAnnAddressNumber
                    // outside the array, therefore throws at the first store that runs, before any
                    // code is saved.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (1).ToString();
                }

                else if (radANNIoZone70_99v4.Checked == true)
                {
                    // The zone buttons form one else-if chain, so only the first checked button in
                    // this order writes. With none of them checked, this step stores nothing and
                    // the earlier value stays.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (2).ToString();
                }

                else if (radANNIoZone100_129v4.Checked == true)
                {
                    //NOP
                }

                else if (radANNIoZone130_159v4.Checked == true)
                {
                    // Code 3 follows 2 directly because 100-129 has no code of its own in this
                    // step.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (3).ToString();
                }

                else if (radANNIoZone160_189v4.Checked == true)
                {
                    // Example: zones 160-189 with points 31-70, loop 2 and no detector on revision
                    // 7 store "4" first. The point step then replaces it with "23", so "4" never
                    // reaches the lookup.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (4).ToString();
                }

                else if (radANNIoZone190_219v4.Checked == true)
                {
                    // Example: zones 190-219 with no point button checked leave "5" as the final
                    // code. The lookup then searches udtDefault for a strVal of exactly "5".
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (5).ToString();
                }

                else if (radANNIoZone220_249v4.Checked == true)
                {
                    // Zone codes 0 to 6 lie below the numeric point codes 7 to 36, so the two
                    // steps never write the same number.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (6).ToString();
                }
                #endregion SELECT SLC POINT

                #region ASSIGN 4.0 VALUES

                // Revision 7 uses the three-loop table with codes 7 to 36. Every other revision
                // uses the smaller table in the else branch, so a change to one table does not
                // carry over to the other.
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    // Revision 7 table: code = base + k, where k is 0 for points 1-30, 1 for
                    // 31-70, 2 for 71-110, 3 for 111-150 and 4 for 151-159. Bases are: loop 1 12,
                    // loop 1 with detector 7, loop 2 22, loop 2 with detector 17, loop 3 32, loop
                    // 3 with detector 27. Example: points 71-110 on loop 2 with detector gives 17
                    // + 2 = 19. Points 111-150 on loop 3 without detector gives 32 + 3 = 35. The
                    // order of the tests decides which code a combination gets, so every range
                    // block must keep the same order.
                    if (radANNIoPoint1_30v4.Checked == true)
                    {
                        // With the primary flags, at most one loop is set. Detector with loop 1
                        // takes the first branch, with loop 2 the fourth, and with loop 3 or no
                        // loop the fifth. No detector with loop 2 or no loop takes the second
                        // branch, with loop 3 the third, and with loop 1 the last.
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            // Detector with loop 1 gives base 7 plus k = 0. Because this is tested
                            // first, loop 1 with the detector never reaches the general detector
                            // branch below.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (7).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC3Selected == false)
                        {
                            // No detector with loop 2 alone, or with no loop, gives 22, the loop 2
                            // base. The no-loop case lands here because it also has loops 1 and 3
                            // cleared.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (22).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC2Selected == false)
                        {
                            // No detector with loop 3 gives 32. No detector with no loop never
                            // gets here, because the branch above has already taken it.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (32).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC2Selected == true)
                        {
                            // Detector with loop 2 gives 17. This test must stay ahead of the
                            // general detector branch, which would otherwise give loop 2 the loop
                            // 3 code 27.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (17).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Detector with loop 3, or the detector with no loop chosen, gives 27,
                            // the loop 3 detector base.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (27).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (27).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (22).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (17).ToString();
                        }
                        else if (bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (32).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // No detector with loop 1 gives 12, the loop 1 base. In the primary
                            // path, this is the only no-detector case that the second and third
                            // branches leave over.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (12).ToString();
                        }
                    }
                    else if (radANNIoPoint31_70v4.Checked == true)
                    {
                        // Same pattern with k = 1: 8, 23, 33, 18, 28 and 13.
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (8).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC3Selected == false)
                        {
                            // Points 31-70 with no detector, on loop 2 or no loop: 22 + 1 = 23.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (23).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC2Selected == false)
                        {
                            // No detector with loop 3 in points 31-70: 32 + 1 = 33.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (33).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC2Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (18).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Detector with loop 3 or no loop in points 31-70: 27 + 1 = 28.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (28).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (28).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (23).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (18).ToString();
                        }
                        else if (bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (33).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // No detector with loop 1 in points 31-70: 12 + 1 = 13.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (13).ToString();
                        }
                    }
                    else if (radANNIoPoint71_110v4.Checked == true)
                    {
                        // Same pattern with k = 2: 9, 24, 34, 19, 29 and 14.
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            // Detector with loop 1 in points 71-110 gives 7 + 2 = 9. Other
                            // revisions also give 9 for these inputs.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (9).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC3Selected == false)
                        {
                            // No detector, on loop 2 or no loop, in points 71-110: 22 + 2 = 24.
                            // The primary table for other revisions gives 14 for the same inputs.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (24).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC2Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (34).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC2Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (19).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Detector with no loop in points 71-110 gives 27 + 2 = 29, the loop 3
                            // detector code. Other revisions give the Det_L1_71 value instead.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (29).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (29).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (24).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (19).ToString();
                        }
                        else if (bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (34).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (14).ToString();
                        }
                    }
                    else if (radANNIoPoint111_150v4.Checked == true)
                    {
                        // Same pattern with k = 3: 10, 25, 35, 20, 30 and 15.
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (10).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC3Selected == false)
                        {
                            // No detector, on loop 2 or no loop, in points 111-150: 22 + 3 = 25.
                            // The primary table for other revisions gives the same code.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (25).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC2Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (35).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC2Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (20).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Detector with loop 3 or no loop in points 111-150: 27 + 3 = 30.
                            // Other revisions give 20 for these inputs.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (30).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (30).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (25).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (20).ToString();
                        }
                        else if (bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (35).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // No detector with loop 1 in points 111-150: 12 + 3 = 15, the same
                            // code as on other revisions.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (15).ToString();
                        }
                    }
                    else if (radANNIoPoint151_159v4.Checked == true)
                    {
                        // Same pattern with k = 4: 11, 26, 36, 21, 31 and 16.
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (11).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC3Selected == false)
                        {
                            // No detector, on loop 2 or no loop, in points 151-159: 22 + 4 = 26,
                            // matching other revisions.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (26).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC2Selected == false)
                        {
                            // No detector with loop 3 in points 151-159: 32 + 4 = 36, the highest
                            // numeric code any table here writes.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (36).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC2Selected == true)
                        {
                            // Detector with loop 2 in points 151-159: 17 + 4 = 21. Other revisions
                            // also give 21 here, but for loop 3 and for no loop as well.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (21).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (31).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (31).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (26).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (21).ToString();
                        }
                        else if (bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (36).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // No detector with loop 1 in points 151-159: 12 + 4 = 16.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (16).ToString();
                        }
                    }
                }
                else
                {
                    // Primary table for revisions other than 7. For points 1-30 and 31-70, only
                    // the detector option matters: 7 or 8 with it, 12 or 13 without, whatever loop
                    // is chosen. For 71-110, detector with loop 1 gives 9, detector with any other
                    // loop gives the Det_L1_71 value, and no detector gives 14. For 111-150 and
                    // 151-159, loop 1 gives 10 or 11 with the detector and 15 or 16 without. Other
                    // loops, or none, give 20 or 21 with the detector and 25 or 26 without.
                    if (radANNIoPoint1_30v4.Checked == true)
                    {
                        // Example: points 1-30 on loop 3 with the detector give 7 here, where
                        // revision 7 would give 27 for the same buttons.
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (7).ToString();
                        }
                        else if (bDetectorSLCSelected == false)
                        {
                            // On revision 7, the same no-detector inputs would give 12, 22 or 32
                            // depending on the loop; here every loop choice, and no loop, gives
                            // 12.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (12).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (7).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (12).ToString();
                        }
                    }
                    else if (radANNIoPoint31_70v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (8).ToString();
                        }
                        else if (bDetectorSLCSelected == false)
                        {
                            // Points 31-70 with no detector give 13 for any loop or none. The
                            // secondary table for these revisions gives 23 unless loop 1 is set.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (13).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Detector without loop 1 in points 31-70 gives 8, the same as with
                            // loop 1. The secondary table gives 18 for these inputs.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (8).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (13).ToString();
                        }
                    }
                    else if (radANNIoPoint71_110v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (9).ToString();
                        }
                        else if (bDetectorSLCSelected == false)
                        {
                            // Without the detector, every loop gives 14 in this range. From
                            // 111-150 on, loop 1 and the other loops split into different codes.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (14).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Det_L1_71 is an ANNIO_ES_Series member, cast to int and then to
                            // text, so the lookup compares that member's number with strVal like
                            // any other code. It is reached with the detector and loop 2, loop 3
                            // or no loop.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_ES_Series.Det_L1_71).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (14).ToString();
                        }
                    }
                    else if (radANNIoPoint111_150v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (10).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false)
                        {
                            // No detector and no loop 1 (that is, loop 2, loop 3 or no loop) gives
                            // 25, the same as the revision 7 loop 2 code for this range.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (25).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Detector without loop 1 gives 20, which on revision 7 is the loop 2
                            // detector code for this range.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (20).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // No detector with loop 1 gives 15, which is also the revision 7 code
                            // for these inputs.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (15).ToString();
                        }
                    }
                    else if (radANNIoPoint151_159v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (11).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (26).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (21).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // No detector with loop 1 gives 16. Each of this range's four codes
                            // (11, 26, 21 and 16) is the matching 111-150 code plus one.
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (16).ToString();
                        }
                    }
                }
            #endregion ASSIGN 4.0 VALUES (ANN > 4.0)

            //getting the udt default description for the selected value
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length; i++)
            {
                // The loop bound comes from entry 0's udtDefault, but the items read come from the
                // selected address. Every address must therefore hold at least as many defaults as
                // entry 0, or this indexing throws. Matching is ordinal, case-sensitive text
                // equality, so a stored "7" matches only a strVal of exactly "7". If nothing
                // matches, the description and status fields keep whatever they held before.
                if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
                {
                    // The matched description goes to both the IO entry and the address status.
                    // The status value is set to the matched strVal, which equals the stored
                    // feature value, so both places agree.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
                    // Only annAddress is written in this branch, so the secondary address at the
                    // same index keeps its own code, description and status.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
                    // Example: a final code of "23" and a default whose strVal is "23" leave "23"
                    // in both feature values, and that default's strDesc in both descriptions.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal; ;
                    // The first matching default wins. A later entry with the same strVal is never
                    // used.
                    break;
                }
            }
#endregion PRIMARY SYSTEM
            }
            else
            {
                #region SECONDARY SYSTEM

                #region SELECT DETECTOR SLC TYPE

                // As in the primary path, the detector option is read independently of the loop
                // buttons.
                if (radDetectorAnnIO.Checked == true)
                {
                    // Read from the same radDetectorAnnIO control as in the primary path. The two
                    // paths share every form control; they differ in the array they write and in
                    // how the loop flags are set.
                    bDetectorSLCSelected = true;
                }

                #endregion SELECT DETECTOR SLC TYPE

                #region SELECT SLC TYPE

                // Unlike the primary path, each loop button is tested on its own here. More than
                // one flag can end up true if more than one button reads checked, and the tables
                // below then follow the first condition that matches. For example, detector with
                // loops 1 and 3 both set gives the loop 1 code.
                if (radSLC1ANNIO.Checked == true)
                {
                    // Tested without else, so loop 1 is flagged even when loop 2 or loop 3 also
                    // reads checked. With the detector, loop 1 then always takes the first branch,
                    // giving 7 to 11.
                    bSLC1Selected = true;
                }

                // Example on revision 7, points 1-30, no detector: with loops 2 and 3 both set,
                // the branches that need one of them cleared are skipped, and the loop 3 test
                // gives 32.
                if (this.radSLC2ANNIO.Checked == true)
                {
                    bSLC2Selected = true;
                }

                // Example on revision 7, points 1-30, with the detector: loops 2 and 3 both set
                // give 17, because the detector-with-loop-2 test comes before the general detector
                // test.
                if (this.radSLC3ANNIO.Checked == true)
                {
                    bSLC3Selected = true;
                }

                #endregion SELECT SLC TYPE


                #region SELECT SLC POINT

                // Secondary zone step, with the same codes as the primary one. The 100-129 range
                // writes nothing here either.
                if (radANNIoZone0_29v4.Checked == true)
                {
                    // Same code 0 as in the primary path, but written to secondaryaAnnAddress, so
                    // intAnnAddressNumber must also be a valid index into that array.
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (0).ToString();
                }

                else if (radANNIoZone30_69v4.Checked == true)
                {
                    // This zone chain also writes only for the first checked button in this order,
                    // and nothing when none is checked.
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (1).ToString();
                }

                else if (radANNIoZone70_99v4.Checked == true)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (2).ToString();
                }

                else if (radANNIoZone100_129v4.Checked == true)
                {
                    //NOP
                }

                else if (radANNIoZone130_159v4.Checked == true)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (3).ToString();
                }

                else if (radANNIoZone160_189v4.Checked == true)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (4).ToString();
                }

                else if (radANNIoZone190_219v4.Checked == true)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (5).ToString();
                }

                else if (radANNIoZone220_249v4.Checked == true)
                {
                    // Code 6 is the last zone code. Any point button checked below replaces it,
                    // because every flag combination reaches a branch in each point range of both
                    // secondary tables.
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (6).ToString();
                }
                #endregion SELECT SLC POINT

                #region ASSIGN 4.0 VALUES

                // The revision 7 secondary table uses the same bases, offsets and test order as
                // the primary one. Keep the two in step.
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    // For single-loop choices, the codes 7, 22, 32, 17 and 27 go to the same
                    // inputs as in the primary table. Only combinations of loops behave
                    // differently, and only this path can set more than one loop flag.
                    if (radANNIoPoint1_30v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            // Detector with loop 1 gives 7 whatever other loop flags are set,
                            // because it is tested first.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (7).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC3Selected == false)
                        {
                            // No detector with loops 1 and 3 cleared gives 22, whether or not loop
                            // 2 is set.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (22).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC2Selected == false)
                        {
                            // No detector with only loop 3 set gives 32.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (32).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC2Selected == true)
                        {
                            // Detector with loop 2 and loop 1 cleared gives 17, even if loop 3 is
                            // also set.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (17).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Detector with loop 3 alone, or with no loop, gives 27.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (27).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (27).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (22).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (17).ToString();
                        }
                        else if (bSLC3Selected == true)
                        {
                            // No detector with loop 3 plus loop 1, loop 2 or both gives 32.
                            // Without the detector, loop 3 is tested before loop 1; with the
                            // detector, loop 1 comes first.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (32).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // No detector with loop 1 set and loop 3 cleared gives 12, even when
                            // loop 2 is also set.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (12).ToString();
                        }
                    }
                    else if (radANNIoPoint31_70v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (8).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC3Selected == false)
                        {
                            // Points 31-70, no detector, loops 1 and 3 cleared: 22 + 1 = 23.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (23).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC2Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (33).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC2Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (18).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Points 31-70, detector with loop 3 alone or no loop: 27 + 1 = 28.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (28).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (28).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (23).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (18).ToString();
                        }
                        else if (bSLC3Selected == true)
                        {
                            // Points 31-70, no detector, loop 3 together with another loop: 32 + 1
                            // = 33.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (33).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (13).ToString();
                        }
                    }
                    else if (radANNIoPoint71_110v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            // Points 71-110, detector with loop 1: 9, whatever other loops are
                            // set.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (9).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC3Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (24).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC2Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (34).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC2Selected == true)
                        {
                            // Points 71-110, detector with loop 2, and possibly loop 3, with loop
                            // 1 cleared: 17 + 2 = 19.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (19).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (29).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (29).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (24).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (19).ToString();
                        }
                        else if (bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (34).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // Points 71-110, no detector, loop 1 set and loop 3 cleared, with or
                            // without loop 2: 12 + 2 = 14.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (14).ToString();
                        }
                    }
                    else if (radANNIoPoint111_150v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (10).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC3Selected == false)
                        {
                            // Points 111-150, no detector, loops 1 and 3 cleared: 22 + 3 = 25.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (25).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC2Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (35).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC2Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (20).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Points 111-150, detector with loop 3 alone or no loop: 27 + 3 = 30.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (30).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (30).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (25).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (20).ToString();
                        }
                        else if (bSLC3Selected == true)
                        {
                            // Points 111-150, no detector, loop 3 together with another loop: 32 +
                            // 3 = 35.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (35).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (15).ToString();
                        }
                    }
                    else if (radANNIoPoint151_159v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (11).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC3Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (26).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false && bSLC2Selected == false)
                        {
                            // Points 151-159, no detector with only loop 3 set: 32 + 4 = 36.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (36).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC2Selected == true)
                        {
                            // Points 151-159, detector with loop 2 and loop 1 cleared: 17 + 4 =
                            // 21.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (21).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (31).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (31).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (26).ToString();
                        }
                        else if (bDetectorSLCSelected == true && bSLC3Selected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (21).ToString();
                        }
                        else if (bSLC3Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (36).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // Points 151-159, no detector, loop 1 set and loop 3 cleared: 12 + 4 =
                            // 16.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (16).ToString();
                        }
                    }
                }
                else
                {
                    // Secondary table for revisions other than 7: code = base + k, with the same
                    // range offsets as above. Bases are: loop 1 with detector 7, loop 1 without
                    // 12, any other loop or none with detector 17, and without detector 22.
                    // Example: points 151-159 on loop 2 with detector gives 17 + 4 = 21. The
                    // 71-110 detector case off loop 1 takes Det_L2_71 instead of a number. For the
                    // first three ranges, this table gives different codes from the primary one,
                    // so the two cannot be swapped.
                    if (radANNIoPoint1_30v4.Checked == true)
                    {
                        // This table reads neither bSLC2Selected nor bSLC3Selected, so extra loop
                        // flags change nothing. All that matters is the detector and whether loop
                        // 1 is among the checked loops.
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (7).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false)
                        {
                            // No detector and no loop 1 gives 22, where the primary table for
                            // these revisions gives 12.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (22).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Detector without loop 1 gives 17, where the primary table for these
                            // revisions gives 7.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (17).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // No detector with loop 1 gives 12, the same as the primary table.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (12).ToString();
                        }
                    }
                    else if (radANNIoPoint31_70v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (8).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false)
                        {
                            // Points 31-70 with neither the detector nor loop 1: 22 + 1 = 23.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (23).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Points 31-70, detector without loop 1: 17 + 1 = 18.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (18).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (13).ToString();
                        }
                    }
                    else if (radANNIoPoint71_110v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (9).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false)
                        {
                            // Points 71-110 with neither the detector nor loop 1: 22 + 2 = 24,
                            // where the primary table gives 14.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (24).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Det_L2_71 is cast to int and written as text, as Det_L1_71 is in the
                            // primary table. It is reached with the detector and no loop 1 flag.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = ((int)ANNIO_ES_Series.Det_L2_71).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            // No detector with loop 1 gives 14, matching the primary table, which
                            // gives 14 for every no-detector case in this range.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (14).ToString();
                        }
                    }
                    else if (radANNIoPoint111_150v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (10).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (25).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // From points 111-150 on, this table gives the same codes as the
                            // primary table for other revisions: here 10, 25, 20 and 15.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (20).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (15).ToString();
                        }

                    }
                    else if (radANNIoPoint151_159v4.Checked == true)
                    {
                        if (bDetectorSLCSelected == true && bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (11).ToString();
                        }
                        else if (bDetectorSLCSelected == false && bSLC1Selected == false)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (26).ToString();
                        }
                        else if (bDetectorSLCSelected == true)
                        {
                            // Points 151-159, detector without loop 1: 17 + 4 = 21, the same as
                            // the primary table.
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (21).ToString();
                        }
                        else if (bSLC1Selected == true)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = (16).ToString();
                        }

                    }

                }
                #endregion ASSIGN 4.0 VALUES (ANN > 4.0)

                //getting the udt default description for the selected value
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length; i++)
                {
                    // Same rule for the secondary array. The bound is read from
                    // secondaryaAnnAddress[0], so every secondary address needs at least that many
                    // defaults. If nothing matches, the secondary description and status stay as
                    // they were.
                    if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
                    {
                        // The description goes to both the secondary IO entry and its status. The
                        // status value takes the matched strVal.
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
                        // Only secondaryaAnnAddress is written in this branch, so the primary
                        // address at the same index keeps its own code, description and status.
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
                        // Example: a final code of "21" and a secondary default whose strVal is
                        // "21" leave "21" in the secondary status, and that default's strDesc in
                        // both secondary descriptions.
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal; ;
                        // The first matching default wins, as in the primary path.
                        break;
                    }
                }
                #endregion SECONDARY SYSTEM
            }
        }
    }
}
