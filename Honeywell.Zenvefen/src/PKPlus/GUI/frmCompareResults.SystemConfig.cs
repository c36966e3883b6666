/*
 * Fills the form's system-configuration grid with a side-by-side comparison of two panel objects.
 * Column 0 holds section headers and setting labels, column 1 the first panel's text and column 2
 * the second's. The method first allocates a fixed number of rows. It then walks the sections in a
 * fixed order, writing each row by index and recording that index as matching or differing in the
 * form's index lists. Each section header is classified after its rows, at an index fixed in the
 * code, by comparing a running match count with the section's expected row count. Only if the
 * whole fill succeeds does it call ColorDifferences and then collapseAllSystemConfig; any
 * exception that escapes a row's own handler ends the fill and is shown in an error box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Reflection;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmCompareResults : Form
    {
        #region SYSTEM CONFIG

        /// <summary>
        /// Fills gridSystemConfig with one label row per setting, the first panel's value in column
        /// 1 and the second's in column 2. Each setting row index goes into
        /// arlSystemConfigSimilarIndex or arlSystemConfigDifferIndex. Each section header index
        /// goes into arlHeaderSimilarIndexForSystemConfig or arlHeaderDifferIndexForSystemConfig,
        /// and also into the similar list when every row under it matched. The section layout
        /// follows objFacp1: its type and intRevisionID decide which sections appear. objFacp2 only
        /// supplies the values for column 2.
        /// </summary>
        private void compareAndDisplaySystemConfig_V4(FACP objFacp1, FACP objFacp2)
        {



            // The per-row catches below handle only NullReferenceException, or any exception for
            // the ANN module Status rows. Every other failure lands in the catch at the end of the
            // method, for example an index past the end of an array or of the grid, or a failed
            // number conversion.
            try
            {
                // These three labels are read only inside the ANN Bus section, which is written
                // only for Facp9050 or when bIsV4Panel is set.
                string strAnn_80;
                string strAnn_LED;
                string strAnn_SPG;
                // These three labels prefix the annunciator option rows so rows from different
                // option groups can be told apart in column 0.
                strAnn_80 = "Ann 80 Options";
                strAnn_LED = "Ann LED Options";
                strAnn_SPG = "Ann S/PG Options";
                // Clears rows left from an earlier comparison. The lists filled below are appended
                // to, not cleared, in this method.
                gridSystemConfig.Rows.Clear();

                // Setting rows are indented by this prefix so they read as children of the
                // unindented "- " section headers. The ANN Bus section swaps it for a shorter
                // prefix on Facp9200 and restores it afterwards.
                string strChangedPrefix = "            ";

                if (objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc.ToString() != objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc.ToString())
                {
                }

                // Bold 8-point font used only for section header cells, taken from the grid's
                // default font family.
                Font plainFont = new System.Drawing.Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8.0F, System.Drawing.FontStyle.Bold);

                // Rows are allocated up front and then filled by index. The count must be at least
                // the number of rows written for that panel type, or a write past the end throws
                // and the outer catch ends the fill early. Revision 5 takes 176, Facp9200 takes
                // 196, Facp9050 takes 172, and every other panel takes 170.
                if (objFacp1.intRevisionID == 5)
                {
                    // Revision 5 is tested before the panel type, so a Facp9200 whose
                    // intRevisionID is 5 gets 176 rows, not 196.
                    gridSystemConfig.Rows.Add(176);
                }
                else
                {

                    // The type tests look only at objFacp1 and use is, so a subclass also takes
                    // the branch. objFacp2 is never type-checked, so it must carry every member
                    // that objFacp1's type makes this method read.
                    if (objFacp1 is Facp9200)
                    {
                        // Lite Connect, written only for revision 6, ends at row 194. A revision 6
                        // panel that reaches it therefore needs at least 195 rows, and 196 leaves
                        // room for that.
                        gridSystemConfig.Rows.Add(196);
                    }
                    else if (objFacp1 is Facp9050)
                    {
                        gridSystemConfig.Rows.Add(172);
                    }
                    else
                    {
                        // A panel that writes neither ANN Bus nor the later sections stops after
                        // Optional Modules. With 24 annunciator rows that is row 136, well inside
                        // 170.
                        gridSystemConfig.Rows.Add(170);
                    }
                }


                // iRow is the next grid row to write. iColorRowCount counts matching rows in the
                // current section, so a header counts as fully matching when this equals the
                // section's row count.
                int iRow = 0;
                // Only matches raise this count. A differing row and a row skipped by its catch
                // both leave it unchanged, so either one makes the section header count as
                // differing.
                int iColorRowCount = 0;

                #region Central Station
                // Row 0 is the Central Station header. Its index is hard-coded again when the
                // header is classified below.
                gridSystemConfig[0, iRow].Value = "- Central Station";
                // A header row gets no values in columns 1 and 2 and goes into no list when it is
                // written. It is classified only after the last row of its section.
                gridSystemConfig[0, iRow++].Style.Font = plainFont;

                // The first nine rows of this section, from here to Central Station Backup
                // Reporting, have no null catch of their own. A missing communicatorSettings or
                // centralStation on either panel therefore ends the fill through the outer catch.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Communicator Enabled";
                // Column 1 always comes from objFacp1 and column 2 from objFacp2. The display text
                // strFeatureValueDesc is both what is shown and, for most rows, what is compared.
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;

                // Every setting row follows the same pattern: label, two values, then the index
                // goes into exactly one list and iRow advances. A matching row also increments
                // iColorRowCount.
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc)
                {
                    // Add(iRow++) stores the current index and only then advances, so the list
                    // holds the row just written.
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);


                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Panel Id";
                // Row 2. Panel Id is compared as text, so "1" and "01" differ here, unlike Trouble
                // Call Limit below.
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);

                // Row 3. The ring count is also compared as text, so "03" against "3" is marked as
                // differing.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "No. of Rings to Answer";
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);



                // Rows 4 and 5 are the two service terminal settings. Nothing above them can skip
                // a row, so they always sit at these indices.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Service Terminal1";
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);


                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Service Terminal2";
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);

                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Central Station Reporting Enabled";
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);

                // Row 7. The cells show each panel's raw text while the test below compares
                // numbers. Two cells that read differently, such as "05" and "5", can still be
                // filed as matching.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Trouble Call Limit";
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                // Compared as integers, so text such as "05" and "5" counts as equal. A null
                // converts to 0. Text that is not a number throws FormatException, which only the
                // outer catch handles, so the rest of the grid, the colouring and the collapse are
                // all skipped.
                if (Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc) == Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc))
                {
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);

                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Reporting Style";
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);


                // Row 9 is the last unguarded row that reads centralStation before the phone line
                // rows switch to primaryCentralStation and secondaryCentralStation.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Central Station Backup Reporting";
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);


                // Row 10. Its catch, unlike the others, still files the row as differing and
                // advances iRow. A missing primaryCentralStation therefore keeps the section at 12
                // rows but stops header 0 from counting as matching.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "PhoneLine1 TouchTone/Rotary";
                // Many rows are wrapped in a catch for NullReferenceException in case a sub-object
                // is missing. Where the catch is empty and the exception fires before iRow++, the
                // row index does not advance and the next item writes its label into this same
                // row. If it fires after the label was written, the row stays in neither list.
                try
                {

                    // The phone line is read from primaryCentralStation, not centralStation, even
                    // though the row sits under the Central Station header.
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                    // The row is marked as differing without any comparison. If only the second
                    // panel's member was missing, column 1 already holds the first panel's value.
                    arlSystemConfigDifferIndex.Add(iRow++);
                }
                // Row 11. Its catch is empty, so when secondaryCentralStation is missing the
                // Secondary PhoneLine Supervision label below is written into this same row.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "PhoneLine2 TouchTone/Rotary";
                try
                {
                    // This reads secondaryCentralStation.phoneLine, the same object that the whole
                    // Secondary Central Station section reads later.
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                // Row 12 reads centralStation again and is outside any local catch, so a null
                // member here ends the fill.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Secondary PhoneLine Supervision";
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);

                // The Central Station section has 12 setting rows (rows 1 to 12). The header at
                // row 0 counts as matching only when all 12 matched. It is added to the similar
                // list too, so it gets the matching colour.
                if (iColorRowCount == 12)
                {
                    // The header index goes into both arlSystemConfigSimilarIndex and the similar
                    // header list, so one index can appear in two lists at once.
                    arlSystemConfigSimilarIndex.Add(0);
                    arlHeaderSimilarIndexForSystemConfig.Add(0);
                }
                else
                    arlHeaderDifferIndexForSystemConfig.Add(0);

                // The count is reset before each section so each header threshold covers only its
                // own rows.
                iColorRowCount = 0;

                // Header at row 13, which is 1 header row plus 12 Central Station rows.
                gridSystemConfig[0, iRow].Value = "- Primary Central Station";
                gridSystemConfig[0, iRow++].Style.Font = plainFont;

                // Row 14. Phone Number has no local catch, unlike the four rows after it. A
                // missing primaryCentralStation, already absorbed by the PhoneLine1 row, ends the
                // fill here through the outer catch.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Phone Number";
                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(iRow++);
                    iColorRowCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(iRow++);

                // Row 15. When the value is missing the label stays in this row for the next label
                // to overwrite, and this section's header cannot count as matching.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Communication Format";
                try
                {

                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                // Rows 16 and 17, Account Code and Test Time Interval, follow the same guarded
                // pattern with a plain text comparison.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Account Code";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Test Time Interval";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                // Row 18, the last of the section. Unlike the rows around it, its values come from
                // one call that takes both panels.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Test Start Time";
                try
                {
                    // Where each panel keeps its test time (Manager.getTestStartTimes).
                    FeatureMap[] arrTestTimes = Manager.getTestStartTimes(objFacp1, objFacp2);
                    // Entry 0 feeds column 1 and entry 1 feeds column 2. A result shorter than two
                    // entries raises IndexOutOfRangeException, which the null catch lets through
                    // to the outer catch.
                    FeatureMap udtTestTime1 = arrTestTimes[0], udtTestTime2 = arrTestTimes[1];
                    // Both null and empty are guarded because Insert would throw on null and go
                    // out of range on an empty string. When a side is skipped, its cell stays
                    // blank.
                    if ((udtTestTime1.strFeatureValue != null) && (udtTestTime1.strFeatureValue != ""))
                    {
                        // The stored time is shown with a colon after the first two characters.
                        // For example, "0830" is shown as "08:30". Values shorter than two
                        // characters would make Insert throw ArgumentOutOfRangeException, which
                        // only the outer catch handles.
                        gridSystemConfig[1, iRow].Value = udtTestTime1.strFeatureValue.Insert(
                            (2), ":");
                    }
                    // The tests run in the other order from the first panel's, but both orders
                    // reject null before Insert is reached.
                    if ((udtTestTime2.strFeatureValue != "") && (udtTestTime2.strFeatureValue != null))
                    {
                        gridSystemConfig[2, iRow].Value = udtTestTime2.strFeatureValue.Insert(
                            (2), ":");
                    }

                    // The comparison uses the raw strFeatureValue, not the formatted cell text.
                    // This differs from the other rows, which compare strFeatureValueDesc.
                    if (udtTestTime1.strFeatureValue == udtTestTime2.strFeatureValue)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                // Primary Central Station has 5 rows (14 to 18), so its header at 13 counts as
                // matching only when all 5 matched.
                if (iColorRowCount == 5)
                {
                    arlSystemConfigSimilarIndex.Add(13);
                    arlHeaderSimilarIndexForSystemConfig.Add(13);
                }
                else
                    arlHeaderDifferIndexForSystemConfig.Add(13);


                iColorRowCount = 0;

                // Header at row 19, which is 13 plus the header plus 5 rows.
                gridSystemConfig[0, iRow].Value = "- Secondary Central Station";
                gridSystemConfig[0, iRow++].Style.Font = plainFont;

                // Row 20. Every row in this section has its own empty null catch. If
                // secondaryCentralStation is missing, all five labels land in row 20 one after
                // another and iRow stays at 20 for the NAC section.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Phone Number";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }


                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Communication Format";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }


                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Account Code";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Test Time Interval";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                // Row 24. Here the time is read straight from
                // secondaryCentralStation.testStartTime, not through Manager.getTestStartTimes,
                // with the same null/empty guard and colon insertion as row 18.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Test Start Time";
                try
                {
                    if ((objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != null) && (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != ""))
                    {
                        // Insert returns a new string and leaves the stored value unchanged, so
                        // the comparison below still sees the value without the colon.
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(
                            (2), ":");
                    }
                    if ((objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != "") && (objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != null))
                    {
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(
                            (2), ":");
                    }

                    // Raw values are compared: null on both sides counts as a match, while null
                    // against "" counts as a difference.
                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                // Secondary Central Station also has 5 rows (20 to 24), and its header is row 19.
                if (iColorRowCount == 5)
                {
                    arlSystemConfigSimilarIndex.Add(19);
                    arlHeaderSimilarIndexForSystemConfig.Add(19);
                }
                else
                    arlHeaderDifferIndexForSystemConfig.Add(19); 
                #endregion



                #region NAC Config
                iColorRowCount = 0;
                // The flag is cleared at the start of each NAC pass and right after it is used. A
                // flag set by one row therefore never carries into another row.
                bool blnNACData = false;

                // Row of the NAC1 header. Each NAC block is 15 rows: 1 header plus 14 settings.
                // The headers therefore sit at 25 + (n-1)*15, giving 25, 40, 55 and 70, and the
                // NAC4 block ends at row 84.
                const int iextCount = 25;
                // Runs for NAC1 to NAC4, using nacs[0] to nacs[3]. A panel with fewer NACs (the
                // Facp9050 has 2) leaves the rows of the missing blocks empty, so the sections
                // below keep their fixed rows.
                for (int iCount = 1; iCount < 5; iCount++)
                {
                    // Only objFacp1's nacs length bounds the loop, yet objFacp2 is read at the
                    // same positions. A shorter nacs array on the second panel raises
                    // IndexOutOfRangeException, which the per-row null catches let through to the
                    // outer catch.
                    if (iCount > objFacp1.systemConfigData.inputOutput.nacs.Length)
                    {
                        // continue also skips the classification at the end of the pass, so a
                        // skipped block's header index goes into neither header list.
                        iRow += 15;
                        continue;
                    }

                    iColorRowCount = 0;
                    // blnNACData marks a row where one panel has an empty string and the other has
                    // null. The two are not equal under ==, so that pair gets special handling
                    // below.
                    blnNACData = false;
                    //NAC
                    gridSystemConfig[0, iRow].Value = "- NAC" + iCount.ToString();
                    // For NAC1 this header is written at row 25, the row iextCount assumes, only
                    // when every row above it advanced iRow.
                    gridSystemConfig[0, iRow++].Style.Font = plainFont;

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " Enabled";
                    try
                    {
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].nACEnabled.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].nACEnabled.strFeatureValueDesc;

                        // && binds tighter than ||, so this is true for ("" and null) or (null and
                        // ""), in either order.
                        if ((objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].nACEnabled.strFeatureValueDesc == "") && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].nACEnabled.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].nACEnabled.strFeatureValueDesc == null) && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].nACEnabled.strFeatureValueDesc == ""))
                        {
                            // The flag is set before the equality test because an empty/null pair
                            // always fails ==. Control then always reaches the else branch that
                            // reads the flag.
                            blnNACData = true;
                        }
                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].nACEnabled.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].nACEnabled.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                        {
                            // For the Enabled row, an empty/null pair is counted as a match, as
                            // for the zone rows.
                            if (blnNACData == false)
                                arlSystemConfigDifferIndex.Add(iRow++);
                            else
                            {
                                arlSystemConfigSimilarIndex.Add(iRow++);
                                iColorRowCount++;
                                // Clearing the flag here stops it from marking a later zone row in
                                // the same block as matching.
                                blnNACData = false;
                            }
                        }
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }



                    // From here to SynchronizationType the rows use plain ==, so null against ""
                    // counts as a difference. Only the Enabled row and the five zone rows accept
                    // that pair as a match. This label is also the only one in the block without
                    // the NAC number.
                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "Silence Inhibit Enabled";
                    try
                    {
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].oneminuteSilenceInhibit.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].oneminuteSilenceInhibit.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].oneminuteSilenceInhibit.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].oneminuteSilenceInhibit.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(iRow++);
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }
                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " Silenceable";
                    try
                    {

                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].silenceable.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].silenceable.strFeatureValueDesc;

                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].silenceable.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].silenceable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(iRow++);
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }
                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " AutoSilence";
                    try
                    {

                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].autoSilence.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].autoSilence.strFeatureValueDesc;


                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].autoSilence.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].autoSilence.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(iRow++);
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " Coding";
                    try
                    {


                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].coding.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].coding.strFeatureValueDesc;

                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].coding.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].coding.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(iRow++);
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }
                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " TypeCode";
                    try
                    {
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].typeCode.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].typeCode.strFeatureValueDesc;

                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].typeCode.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].typeCode.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(iRow++);
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }
                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " Override";
                    try
                    {

                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].nACMNSOverride.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].nACMNSOverride.strFeatureValueDesc;


                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].nACMNSOverride.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].nACMNSOverride.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(iRow++);
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " Activate";
                    try
                    {

                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].nACMNSActivate.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].nACMNSActivate.strFeatureValueDesc;


                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].nACMNSActivate.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].nACMNSActivate.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(iRow++);
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " SynchronizationType";
                    try
                    {

                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].synchronizationType.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].synchronizationType.strFeatureValueDesc;


                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].synchronizationType.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].synchronizationType.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(iRow++);
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }



                    // The five zone rows are setting rows 10 to 14 of each block. For NAC1 they
                    // are rows 35 to 39, after the header at 25.
                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " Zone1";
                    try
                    {

                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone1.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone1.strFeatureValueDesc;


                        // For the zone rows, an empty/null pair is counted as a match. The row is
                        // added to the similar list and to the section count.
                        if ((objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone1.strFeatureValueDesc == "") && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone1.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone1.strFeatureValueDesc == null) && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone1.strFeatureValueDesc == ""))
                        {
                            blnNACData = true;
                        }
                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone1.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone1.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                        {
                            if (blnNACData == false)
                                arlSystemConfigDifferIndex.Add(iRow++);
                            else
                            {
                                arlSystemConfigSimilarIndex.Add(iRow++);
                                iColorRowCount++;
                                blnNACData = false;
                            }
                        }
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " Zone2";
                    try
                    {

                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone2.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone2.strFeatureValueDesc;



                        if ((objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone2.strFeatureValueDesc == "") && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone2.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone2.strFeatureValueDesc == null) && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone2.strFeatureValueDesc == ""))
                        {
                            blnNACData = true;
                        }
                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone2.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone2.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                        {
                            if (blnNACData == false)
                                arlSystemConfigDifferIndex.Add(iRow++);
                            else
                            {
                                arlSystemConfigSimilarIndex.Add(iRow++);
                                iColorRowCount++;
                                blnNACData = false;
                            }
                        }
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " Zone3";
                    try
                    {

                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone3.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone3.strFeatureValueDesc;

                        if ((objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone3.strFeatureValueDesc == "") && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone3.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone3.strFeatureValueDesc == null) && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone3.strFeatureValueDesc == ""))
                        {
                            blnNACData = true;
                        }

                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone3.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone3.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                        {
                            if (blnNACData == false)
                                arlSystemConfigDifferIndex.Add(iRow++);
                            else
                            {
                                arlSystemConfigSimilarIndex.Add(iRow++);
                                iColorRowCount++;
                                blnNACData = false;
                            }
                        }
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " Zone4";
                    try
                    {

                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone4.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone4.strFeatureValueDesc;


                        if ((objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone4.strFeatureValueDesc == "") && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone4.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone4.strFeatureValueDesc == null) && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone4.strFeatureValueDesc == ""))
                        {
                            blnNACData = true;
                        }
                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone4.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone4.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                        {
                            if (blnNACData == false)
                                arlSystemConfigDifferIndex.Add(iRow++);
                            else
                            {
                                arlSystemConfigSimilarIndex.Add(iRow++);
                                iColorRowCount++;
                                blnNACData = false;
                            }
                        }
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }

                    // Zone5 is the 14th setting row. For NAC4 it is row 84, the last row of the
                    // NAC area.
                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "NAC" + iCount.ToString() + " Zone5";
                    try
                    {

                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone5.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone5.strFeatureValueDesc;

                        if ((objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone5.strFeatureValueDesc == "") && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone5.strFeatureValueDesc == null) || (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone5.strFeatureValueDesc == null) && (objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone5.strFeatureValueDesc == ""))
                        {
                            blnNACData = true;
                        }

                        if (objFacp1.systemConfigData.inputOutput.nacs[iCount - 1].zone5.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[iCount - 1].zone5.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                        {
                            if (blnNACData == false)
                                arlSystemConfigDifferIndex.Add(iRow++);
                            else
                            {
                                arlSystemConfigSimilarIndex.Add(iRow++);
                                iColorRowCount++;
                                blnNACData = false;
                            }
                        }
                    }
                    catch (System.NullReferenceException Nullex)
                    {
                    }

                    // 14 is the number of setting rows per NAC block. The header index is
                    // recomputed from iextCount rather than remembered from iRow, so the block
                    // layout must keep exactly 15 rows.
                    if (iColorRowCount == 14)
                    {
                        arlSystemConfigSimilarIndex.Add(iextCount + (iCount - 1) * 15);
                        arlHeaderSimilarIndexForSystemConfig.Add(iextCount + (iCount - 1) * 15);
                    }
                    else
                        arlHeaderDifferIndexForSystemConfig.Add(iextCount + (iCount - 1) * 15);
                }

                iColorRowCount = 0;

                //Relay Config


                gridSystemConfig[0, iRow].Value = "- Relays";
                // Relays header at row 85, which is the row after the NAC4 block ends at 84.
                gridSystemConfig[0, iRow++].Style.Font = plainFont;

                // Relay1 is row 86 when the four NAC blocks kept their fixed 60 rows from 25 to
                // 84.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Relay1";
                try
                {
                    // Only relays[0] to relays[2] are read, so each panel's relays array needs at
                    // least 3 entries.
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;

                    // Only relayType is shown and compared for each relay entry.
                    if (objFacp1.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Relay2";
                try
                {

                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Relay3";
                try
                {

                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }


                // 3 relay rows (86 to 88) under header 85.
                if (iColorRowCount == 3)
                {
                    arlSystemConfigSimilarIndex.Add(85);
                    arlHeaderSimilarIndexForSystemConfig.Add(85);
                }
                else
                    arlHeaderDifferIndexForSystemConfig.Add(85);



                iColorRowCount = 0;


                // General System Settings header at row 89, which is 85 plus the header plus 3
                // relay rows.
                gridSystemConfig[0, iRow].Value = "- General System Settings";
                gridSystemConfig[0, iRow++].Style.Font = plainFont;

                // Row 90. All 19 General System Settings rows have their own empty null catch. If
                // generalSystemSettings is missing, all 19 labels land in row 90 in turn and
                // header 89 is filed as differing.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Positive Alarm Sequence Delay";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Alarm Presignal Delay";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Waterflow Retard";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Canadian Option";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;


                    if (objFacp1.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }


                gridSystemConfig[0, iRow].Value = strChangedPrefix + "AC Loss Delay";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Clock Format";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Trouble Reminder Enabled";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;


                    if (objFacp1.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "WaterFlow Devices Silenceable";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;


                    if (objFacp1.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                gridSystemConfig[0, iRow].Value = strChangedPrefix + "MNS Override";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Enable DayLight Savings Time";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "DayLight Savings Time StartWeek";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "DayLight Savings Time EndWeek";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                gridSystemConfig[0, iRow].Value = strChangedPrefix + "DayLight Savings Time StartMonth";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "DayLight Savings Time EndMonth";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }


                gridSystemConfig[0, iRow].Value = strChangedPrefix + "PC/Printer Installed";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Printer Baud";
                try
                {

                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Banner Type";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc;


                    if (objFacp1.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }


                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Banner Text1";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                    // Both cells show the untrimmed text, so padding differences stay visible even
                    // when the row is filed as matching.
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;

                    // The banner text comparison ignores leading and trailing blanks, so padding
                    // differences do not count as a change. A null text throws inside Trim and is
                    // absorbed by the catch below.
                    if (objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Trim() == objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Trim())
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Banner Text2";
                try
                {

                    // Only the first panel's display value is trimmed here. The comparison trims
                    // both sides.
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim();
                    // Only column 1 is trimmed, so the two cells can differ in surrounding blanks
                    // while the trimmed comparison still files the row as matching.
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim() == objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim())
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                // 19 setting rows (90 to 108) under header 89.
                if (iColorRowCount == 19)
                {
                    arlSystemConfigSimilarIndex.Add(89);
                    arlHeaderSimilarIndexForSystemConfig.Add(89);
                }
                else
                    arlHeaderDifferIndexForSystemConfig.Add(89);


                iColorRowCount = 0;

                //Optional Modules


                gridSystemConfig[0, iRow].Value = "- OptionalModules";
                // Optional Modules header at row 109, which is 89 plus the header plus 19 rows.
                gridSystemConfig[0, iRow++].Style.Font = plainFont;

                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Terminal Mode Enabled";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc == objFacp2.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "UDACT-F Enabled";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc == objFacp2.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }
                // The row labelled Annunciators shows and compares acsModeEnabled.
                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Annunciators";
                try
                {
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc == objFacp2.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                // One try surrounds the whole loop. A null in any annunciator entry ends the loop
                // at that entry, so no further annunciator rows are written and the section count
                // stays below 27.
                try
                {

                    // iCount indexes the annunciators array, while iAnnCount is the number shown
                    // in the label. Both start in step, but only iAnnCount advances on every pass.
                    int iCount = 1;
                    int iAnnCount = 0;
                    // The loop bound comes from objFacp1 only, so objFacp2 must have at least as
                    // many annunciators for the reads below.
                    for (int i = 0; i < objFacp1.systemConfigData.optionalModules.annunciators.Length; i++)
                    {
                        // iAnnCount equals i + 1 on every pass, so the labels follow the array
                        // position, not the number of rows written.
                        iAnnCount++;
                        // Positions 12 to 18 get no row. iCount still advances, so the array index
                        // and the loop index stay equal. For example, after i = 11 iCount is 13,
                        // after i = 18 it is 20, and i = 19 reads annunciators[19] under the label
                        // "Annunciator 20".
                        if ((i >= 12) && (i <= 18))
                        {
                            iCount++;

                        }
                        else
                        {
                            // Position 31 gets no row, and neither iCount nor the row index
                            // advances for it.
                            if (i == 31)
                                continue;
                            // With an array length of 32, rows are written for i = 0 to 11 and i =
                            // 19 to 30: 24 rows labelled Annunciator 1 to 12 and 20 to 31.
                            gridSystemConfig[0, iRow].Value = strChangedPrefix + "Annunciator " + iAnnCount.ToString() + " Installed";
                            // Up to i = 30, iCount - 1 equals i here, so annunciators[i] is read.
                            gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.optionalModules.annunciators[iCount - 1].installed.strFeatureValueDesc;
                            gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.optionalModules.annunciators[iCount - 1].installed.strFeatureValueDesc;
                            // Only the installed member of each annunciator entry is shown and
                            // compared.
                            if (objFacp1.systemConfigData.optionalModules.annunciators[iCount - 1].installed.strFeatureValueDesc == objFacp2.systemConfigData.optionalModules.annunciators[iCount - 1].installed.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(iRow++);
                                iColorRowCount++;
                            }
                            else
                                arlSystemConfigDifferIndex.Add(iRow++);
                            iCount++;
                        }
                    }
                }
                catch (System.NullReferenceException Nullex)
                {
                }

                // 27 is the expected number of matching rows for this section: the 3 module rows
                // plus the annunciator rows. It holds only when the array length produces 24
                // annunciator rows.
                if (iColorRowCount == 27)
                {
                    arlSystemConfigSimilarIndex.Add(109);
                    arlHeaderSimilarIndexForSystemConfig.Add(109);
                }
                else
                    arlHeaderDifferIndexForSystemConfig.Add(109);


                if (objFacp1 is Facp9200)
                {
                    // Facp9200 labels in the ANN Bus section use a shorter indent. Those labels
                    // include the long "Applicable for Canadian Option only" texts.
                    strChangedPrefix = "  ";
                }

                // The ANN Bus, Special Zones and Lite Connect sections exist only for Facp9050 or
                // when bIsV4Panel is set. Otherwise the grid ends after Optional Modules.
                if ((objFacp1 is Facp9050) || (bIsV4Panel))
                {
                    iColorRowCount = 0;

                    // For a panel with 24 annunciator rows this header lands at row 137, the index
                    // classified below. It sits at 109 plus the header plus 27 rows.
                    gridSystemConfig[0, iRow].Value = "- ANN Bus";
                    gridSystemConfig[0, iRow++].Style.Font = plainFont;


                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "Primary ANN Bus Enable";
                    // Rows in this section have no null catch, so a missing annBus member aborts
                    // the whole fill through the outer catch.
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);

                    // Only Facp9200 has a secondary ANN bus, so only that type gets the extra
                    // Enable row and the secondary module loop. This adds 17 rows, which accounts
                    // for part of its larger row allocation.
                    if (objFacp1 is Facp9200)
                    {
                        // If the ANN Bus header is at 137, this row is 139, directly after Primary
                        // ANN Bus Enable at 138 and before the primary module loop.
                        gridSystemConfig[0, iRow].Value = strChangedPrefix + "Secondary ANN Bus Enable";
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(iRow++);
                    }

                    // jCount is declared outside the loop so the secondary loop can reset it to 1
                    // and reuse it.
                    int jCount = 1;
                    // The update step sets g to the current jCount and then increments jCount, so
                    // the body runs with jCount from 1 to 8 while g stays one behind. The loop
                    // reads annAddress[0] to annAddress[7].
                    for (int g = 0; g < 8; g = jCount, jCount++)
                    {
                        // Each pass writes an Address row and then a Status row, so eight passes
                        // add 16 rows. For jCount = 3 the labels end in "Primary ANN Module 3
                        // Address" and "Primary ANN Module 3 Status".
                        gridSystemConfig[0, iRow].Value = strChangedPrefix + "Primary ANN Module " + jCount.ToString() + " Address";
                        // The Address row has no catch of its own. A missing or short annAddress
                        // array on either panel ends the fill through the outer catch.
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annAddress[jCount - 1].annAddresstype.strFeatureValueDesc;
                        gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.annAddress[jCount - 1].annAddresstype.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.annAddress[jCount - 1].annAddresstype.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annAddress[jCount - 1].annAddresstype.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(iRow++);
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(iRow++);
                        // The Status row has a catch for any exception, not just null. On failure
                        // its label is left in the current row and the next Address label
                        // overwrites it.
                        try
                        {
                            gridSystemConfig[0, iRow].Value = strChangedPrefix + "Primary ANN Module " + jCount.ToString() + " Status";
                            gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annAddress[jCount - 1].annAddressStatus.strFeatureValueDesc;
                            gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.annAddress[jCount - 1].annAddressStatus.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.annBus.annAddress[jCount - 1].annAddressStatus.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annAddress[jCount - 1].annAddressStatus.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(iRow++);
                                iColorRowCount++;
                            }
                            else
                                arlSystemConfigDifferIndex.Add(iRow++);
                        }
                        catch (Exception exx)
                        {
                        }

                    }
                    // The secondary pairs follow all 16 primary rows, while Secondary ANN Bus
                    // Enable sits above the primary loop, next to the primary enable row.
                    if (objFacp1 is Facp9200)
                    {
                        jCount = 1;
                        // The same 8-pass loop over secondaryaAnnAddress, for Facp9200 only.
                        for (int g = 0; g < 8; g = jCount, jCount++)
                        {
                            gridSystemConfig[0, iRow].Value = strChangedPrefix + "Secondary ANN Module " + jCount.ToString() + " Address";
                            // As in the primary loop, this Address read is unguarded while the
                            // Status row below is guarded.
                            gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.secondaryaAnnAddress[jCount - 1].annAddresstype.strFeatureValueDesc;
                            gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.secondaryaAnnAddress[jCount - 1].annAddresstype.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.annBus.secondaryaAnnAddress[jCount - 1].annAddresstype.strFeatureValueDesc == objFacp2.systemConfigData.annBus.secondaryaAnnAddress[jCount - 1].annAddresstype.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(iRow++);
                                iColorRowCount++;
                            }
                            else
                                arlSystemConfigDifferIndex.Add(iRow++);
                            try
                            {
                                gridSystemConfig[0, iRow].Value = strChangedPrefix + "Secondary ANN Module " + jCount.ToString() + " Status";
                                gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.secondaryaAnnAddress[jCount - 1].annAddressStatus.strFeatureValueDesc;
                                gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.secondaryaAnnAddress[jCount - 1].annAddressStatus.strFeatureValueDesc;
                                if (objFacp1.systemConfigData.annBus.secondaryaAnnAddress[jCount - 1].annAddressStatus.strFeatureValueDesc == objFacp2.systemConfigData.annBus.secondaryaAnnAddress[jCount - 1].annAddressStatus.strFeatureValueDesc)
                                {
                                    arlSystemConfigSimilarIndex.Add(iRow++);
                                    iColorRowCount++;
                                }
                                else
                                    arlSystemConfigDifferIndex.Add(iRow++);
                            }
                            catch (Exception exx)
                            {
                            }
                        }
                    }

                    //Ann-80 Options

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_80 + " - Lock Enable";
                    // On a Facp9200 the label built above reads "  Ann 80 Options - Lock Enable",
                    // with the two-space prefix set before this section.
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);


                    gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_80 + " - Piezo Enable";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);

                    // Same ackEnable value under both labels. Only the label text changes with the
                    // panel type.
                    if (objFacp1 is Facp9200)
                    {
                        gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_80 + " - Ack/Step (Applicable for Canadian Option only) Enable";
                    }
                    else
                    {
                        gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_80 + " - Ack Enable";
                    }
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);


                    if (objFacp1 is Facp9200)
                    {
                        gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_80 + " - Reset/Lamp (Applicable for Canadian Option only) Enable";
                    }
                    else
                    {
                        gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_80 + " - Reset Enable";
                    }
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);


                    gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_80 + " - Silence Enable";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);

                    if (objFacp1 is Facp9200)
                    {
                        gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_80 + " - Drill/Sounder (Applicable for Canadian Option only) Enable";
                    }
                    else
                    {
                        gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_80 + " - Drill Enable";
                    }
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);


                    //Ann-S/PG Options
                    gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_SPG + " - Printer Port";
                    // Seven S/PG rows follow, Printer Port to Stop Bits, all read from
                    // annBus.annSGPG with no local catch.
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_SPG + " - Printer Supervision";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_SPG + " - Baud Rate";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_SPG + " - Parity Bits";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);


                    gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_SPG + " - Data Bits";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_SPG + " - Offline Timer";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);


                    gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_SPG + " - Stop Bits";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
                    gridSystemConfig[2, iRow].Value = objFacp2.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(iRow++);
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(iRow++);

                    // The three ANN-LED rows appear only for Facp9200 and Facp9600.
                    if ((objFacp1 is Facp9200) || (objFacp1 is Facp9600))
                    {
                        //Ann-LED Option
                        gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_LED + " - Piezo Enable";
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                        // In this block iRow is advanced in the value assignment, so the list
                        // entries below use iRow - 1 to refer to the same row.
                        gridSystemConfig[2, iRow++].Value = objFacp2.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;

                        if (objFacp1.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add((iRow - 1));
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add((iRow - 1));


                        gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_LED + " - Lamp Test Enable";
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                        gridSystemConfig[2, iRow++].Value = objFacp2.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add((iRow - 1));
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add((iRow - 1));

                        gridSystemConfig[0, iRow].Value = strChangedPrefix + strAnn_LED + " - Silence Button Enable";
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
                        gridSystemConfig[2, iRow++].Value = objFacp2.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add((iRow - 1));
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add((iRow - 1));
                    }
                    // The matching row count that marks the ANN Bus header at 137 as fully
                    // matching depends on revision: 33 for revision 5 and 50 for revision 6. No
                    // other revision classifies this header at all, so it lands in neither header
                    // list.
                    if (objFacp1.intRevisionID == 5)
                    {
                        // The count checked here sums matches from every row written since the ANN
                        // Bus header. That covers the enable rows, the module loops, and the Ann
                        // 80, S/PG and, where present, LED rows.
                        if (iColorRowCount == 33)
                        {
                            arlSystemConfigSimilarIndex.Add(137);
                            arlHeaderSimilarIndexForSystemConfig.Add(137);
                        }
                        else
                            arlHeaderDifferIndexForSystemConfig.Add(137);
                    }
                    else if (objFacp1.intRevisionID == 6)
                    {
                        if (iColorRowCount == 50)
                        {
                            arlSystemConfigSimilarIndex.Add(137);
                            arlHeaderSimilarIndexForSystemConfig.Add(137);
                        }
                        else
                            arlHeaderDifferIndexForSystemConfig.Add(137);

                    }



                    iColorRowCount = 0;
                    // Restores the standard indent after the shorter Facp9200 prefix used in the
                    // ANN Bus section.
                    strChangedPrefix = "            ";

                    gridSystemConfig[0, iRow].Value = "- Special Zones";
                    gridSystemConfig[0, iRow++].Style.Font = plainFont;

                    // The three special zone values come from inputOutput, not annBus. They are
                    // compared as display text with no local catch.
                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "Zone 97-PAS";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc;
                    gridSystemConfig[2, iRow++].Value = objFacp2.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add((iRow - 1));
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add((iRow - 1));


                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "Zone 98-Presignal";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc;
                    gridSystemConfig[2, iRow++].Value = objFacp2.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add((iRow - 1));
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add((iRow - 1));

                    gridSystemConfig[0, iRow].Value = strChangedPrefix + "Zone 99-Two Stage";
                    gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc;
                    gridSystemConfig[2, iRow++].Value = objFacp2.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add((iRow - 1));
                        iColorRowCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add((iRow - 1));


                    // The Special Zones header is row 171 for revision 5 and row 188 for revision
                    // 6. This follows from the different number of ANN Bus rows before it. Other
                    // revisions leave this header unclassified.
                    if (objFacp1.intRevisionID == 5)
                    {
                        // For either revision, all three special zone rows must match for this
                        // header to count as matching.
                        if (iColorRowCount == 3)
                        {
                            arlSystemConfigSimilarIndex.Add(171);
                            arlHeaderSimilarIndexForSystemConfig.Add(171);
                        }
                        else
                            arlHeaderDifferIndexForSystemConfig.Add(171);
                    }
                    else if (objFacp1.intRevisionID == 6)
                    {
                        if (iColorRowCount == 3)
                        {
                            arlSystemConfigSimilarIndex.Add(188);
                            arlHeaderSimilarIndexForSystemConfig.Add(188);
                        }
                        else
                            arlHeaderDifferIndexForSystemConfig.Add(188);
                    }

                    // The Lite Connect section exists only for revision 6. Its header sits at row
                    // 192, which is 188 plus the header plus 3 zone rows.
                    if (objFacp1.intRevisionID == 6)
                    {
                        // The count is reset so that Special Zones matches do not reach the Lite
                        // Connect threshold of 2.
                        iColorRowCount = 0;
                        strChangedPrefix = "            ";

                        gridSystemConfig[0, iRow].Value = "- Lite Connect";
                        gridSystemConfig[0, iRow++].Style.Font = plainFont;

                        // Row 193 when the Lite Connect header is at 192.
                        gridSystemConfig[0, iRow].Value = strChangedPrefix + "Node Mode Enable";
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                        gridSystemConfig[2, iRow++].Value = objFacp2.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;

                        if (objFacp1.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc == objFacp2.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add((iRow - 1));
                            iColorRowCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add((iRow - 1));


                        gridSystemConfig[0, iRow].Value = strChangedPrefix + "Node Mode Address";
                        gridSystemConfig[1, iRow].Value = objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                        gridSystemConfig[2, iRow++].Value = objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                        // "N/A" is checked first because it cannot be converted to an integer.
                        // Numeric addresses are compared by value, so "07" and "7" match. Other
                        // text that is not a number throws and ends the fill through the outer
                        // catch.
                        if (objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc != "N/A" && objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc != "N/A")
                        {
                            if (Convert.ToInt32(objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc) == Convert.ToInt32(objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc))
                            {
                                arlSystemConfigSimilarIndex.Add((iRow - 1));
                                iColorRowCount++;
                            }
                            else
                                arlSystemConfigDifferIndex.Add((iRow - 1));
                        }
                        else
                        {
                            // This branch also handles "N/A" on one side and a number on the
                            // other. The strings differ, so the row is filed as differing without
                            // any conversion.
                            if (objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc == objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add((iRow - 1));
                                iColorRowCount++;
                            }
                            else
                                arlSystemConfigDifferIndex.Add((iRow - 1));
                        }

                        // 2 Lite Connect rows (193 and 194) under header 192.
                        if (iColorRowCount == 2)
                        {
                            arlSystemConfigSimilarIndex.Add(192);
                            arlHeaderSimilarIndexForSystemConfig.Add(192);
                        }
                        else
                            arlHeaderDifferIndexForSystemConfig.Add(192);
                    }
                }

                // Colouring and collapsing read the index lists built above. They run only if the
                // fill completes, because any exception that reaches the outer catch skips both
                // calls and leaves the grid partly filled and uncoloured; the catch reports it.
                ColorDifferences();
                // collapseAllSystemConfig runs after ColorDifferences, so the colouring is applied
                // before the sections are collapsed.
                collapseAllSystemConfig();
            }
            catch (Exception caught_exc1)
            {
                // Only the message is shown. The index lists keep every entry added before the
                // failure.
                MessageBox.Show(caught_exc1.Message, "FS-Tools",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
            #endregion
        #endregion
    }
}
