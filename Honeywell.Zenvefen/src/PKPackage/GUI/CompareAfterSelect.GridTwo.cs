/*
 * Writes one panel's configuration settings into gridConfigTwo, one row per setting, with a label
 * in column 0, a description in column 1 and the raw value in column 2. loadGridTwo reads the FACP
 * object's ConfigData in a fixed order: input/output zones, NACs and relays, then reporting, the
 * primary and secondary central station phones with their event and restoral codes, ANN BUS, and
 * system setup. A single counter, iRow, moves down the grid once per row written, so where a
 * setting lands depends only on how many rows were written before it. The method also reads
 * gridConfigOne's font and the static CustomerDetail.udtMessages table. It adds no rows or
 * columns, so the grid must already be large enough before the call. Failures in the first three
 * sections reach the caller, while failures from Reporting onward end the fill without a message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CompareAfterSelect : System.Windows.Forms.Form
    {
        #region loadGridTwo(...)

        /// <summary>
        /// Fills gridConfigTwo for the panel passed in, one setting per row. Column 0 holds the
        /// label, column 1 a description and column 2 the raw value. Rows are addressed by index
        /// through the DataGridView indexer, so every row written must already exist; an index past
        /// the last row throws ArgumentOutOfRangeException. The zone, NAC and relay rows are
        /// written outside the try block, so a throw there reaches the caller, while a throw from
        /// the Reporting section onward is caught at the end of this method. With the fixed counts
        /// used here (10 zones, 4 NACs, 3 relays, 8 ANN BUS modules, 10 ANN BUS relays), the last
        /// row written is row 515, so the grid needs at least 516 rows.
        /// </summary>
        private void loadGridTwo(Panel.FACP udtObjectTwo)
        {
            // The heading font takes its family from gridConfigOne's default cell style, at 8
            // points and bold, so headings in both grids share that family. One Font instance is
            // assigned to every heading cell below.
            Font fntTitle = new Font(gridConfigOne.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Bold);

            // Row 0 gets only a label in column 0. Columns 1 and 2 of rows 0 to 2 are not written
            // anywhere in this method, so they keep whatever values the grid held before the call.
            gridConfigTwo[0, 0].Value = "Config Data";
            // The heading font is set on this cell's own Style rather than on the grid's default
            // style, so only this cell turns bold. Every section heading further down follows the
            // same order: label first, then font.
            gridConfigTwo[0, 0].Style.Font = fntTitle;

            // Row 1 names the first section. Unlike the later headings, it is written at a fixed
            // index rather than through iRow, which is why iRow only starts counting at row 3.
            gridConfigTwo[0, 1].Value = "- Input Output Zone";
            gridConfigTwo[0, 1].Style.Font = fntTitle;

            // Rows 0 to 2 hold the fixed headings, so zone data starts at row 3. Each zone takes
            // eight rows, and zones 1 to 9 are followed by a sub-heading row for the next zone: 3
            // + 10 × 8 + 9 = 92, which is the row where the NAC heading lands. Adding or removing
            // a row anywhere in this method shifts every row below it.
            int iRow = 3;

            // Row 2 holds the text of message 143 with a leading space. It sits in the position
            // where zones 2 to 10 get their " Zone n" sub-heading from the end of the loop.
            gridConfigTwo[0, 2].Value = " " + CustomerDetail.udtMessages[143].ToString();


            //Zone
            for (int zone = 0; zone < 10; zone++)
            {
                // Both indexes are reset for every zone and only hold rows of the current zone.
                int iNoun = 0;
                int iAdjec = 0;
                // Leading spaces in column 0 show the nesting: section headings start with "- ",
                // zone sub-headings with one space, and zone settings with three. This label is
                // written before any panel data is read. If udtObjectTwo is null, the next line
                // throws a NullReferenceException after this label is already in place, and the
                // exception leaves the method because this part is outside the try.
                gridConfigTwo[0, iRow].Value = "   Zone " + (zone + 1) + " Enable";
                // zone is read at indexes 0 to 9, while the labels number zones from 1.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneEnabled.strFeatureValueDesc;
                // iRow++ inside the index gives the old value, so this column 2 write lands on the
                // same row as the two writes above, and only then does the counter move on by one.
                // Every setting row below has the same three-write shape: the label, column 1,
                // then column 2 with the increment. For zone index 0 this is row 3.
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneEnabled.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "   Zone " + (zone + 1) + " Type";
                // The Type row sits one below Enable. It is row 4 for zone index 0, and row 13 for
                // zone index 1, whose Enable row is 12. Column 1 takes the Desc field and column 2
                // the raw strFeatureValue, as on the Enable row.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneFunction.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneFunction.strFeatureValue;

                //REQ - If Noun is present then only we will be showing
                gridConfigTwo[0, iRow].Value = "   Zone " + (zone + 1) + " Noun";
                // Saves this row so the custom-label check further down can blank it. This must be
                // taken before iRow++ moves on, because the label is only known two rows later.
                iNoun = iRow;
                // An empty noun shows "N/A" in both value columns. A non-empty noun puts the raw
                // value in both columns, because no description is read for it. Either branch
                // advances iRow by exactly one, so the rows below stay where they are.
                if (udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneNoun.strFeatureValue == "")
                {
                    // "N/A" is a literal written into both value columns; it is not taken from the
                    // panel data. Only an empty string takes this branch. A null noun does not
                    // equal "" and so goes to the else branch, which writes null into both cells.
                    gridConfigTwo[1, iRow].Value = "N/A";
                    gridConfigTwo[2, iRow++].Value = "N/A";
                }
                else
                {
                    // This is row 5 for zone index 0 and row 86 for zone index 9. Zone index z has
                    // its Enable row at 3 + 9z, and the noun sits two rows below it.
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneNoun.strFeatureValue;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneNoun.strFeatureValue;
                }

                //REQ - If Adjective is present then only we will be showing
                gridConfigTwo[0, iRow].Value = "   Zone " + (zone + 1) + " Adjectives";
                // Saves the adjective row for the same custom-label check as the noun row above.
                iAdjec = iRow;
                // Same rule as the noun: empty shows "N/A" twice, otherwise the raw value appears
                // in both columns. Either branch writes exactly one row.
                if (udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneAdjective.strFeatureValue == "")
                {
                    // The adjective row is row 6 for zone index 0 and row 87 for zone index 9. As
                    // with the noun, a null value does not match "" and goes to the else branch.
                    gridConfigTwo[1, iRow].Value = "N/A";
                    gridConfigTwo[2, iRow++].Value = "N/A";
                }
                else
                {
                    // A non-empty adjective goes into both columns unchanged. The only way this
                    // row ends up blank while a value is present is the custom-label check further
                    // down.
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneAdjective.strFeatureValue;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneAdjective.strFeatureValue;
                }

                // The custom label row is row 7 for zone index 0 and row 88 for zone index 9. It
                // is written before the asterisk check below, so that check compares the same
                // zoneDescription value shown here. The check never blanks this row itself.
                gridConfigTwo[0, iRow].Value = "   Zone " + (zone + 1) + " Cutom Label";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneDescription.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneDescription.strFeatureValue;

                // The comparison is exact against the whole string of twenty asterisks. A value of
                // a different length, or one with spaces around it, leaves the noun and adjective
                // rows as written. By this point iRow has already moved past the label row, which
                // is why the check reaches back through the saved iNoun and iAdjec rather than
                // through iRow.
                if (udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneDescription.strFeatureValue == "********************")
                {
                    // Only columns 1 and 2 are cleared, to empty strings, so the "Zone n Noun" and
                    // "Zone n Adjectives" labels stay visible next to blank values. The cells end
                    // up empty whether they held "N/A" or a real value. For zone index 0 this
                    // touches rows 5 and 6.
                    gridConfigTwo[1, iNoun].Value = "";
                    gridConfigTwo[2, iNoun].Value = "";
                    gridConfigTwo[1, iAdjec].Value = "";
                    gridConfigTwo[2, iAdjec].Value = "";
                }
                // The PAS row is row 8 for zone index 0 and row 89 for zone index 9. It reads
                // zoneDelay and writes its description and raw value.
                gridConfigTwo[0, iRow].Value = "   Zone " + (zone + 1) + " PAS Pre Signal";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneDelay.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneDelay.strFeatureValue;

                // Alarm verification is row 9 for zone index 0 and row 90 for zone index 9.
                gridConfigTwo[0, iRow].Value = "   Zone " + (zone + 1) + " Alarm Verification";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneVerification.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneVerification.strFeatureValue;

                // Freeze supervision is the last setting of each zone: row 10 for zone index 0,
                // and row 91 for zone index 9. Row 91 is the last zone row before the NAC heading
                // at 92.
                gridConfigTwo[0, iRow].Value = "   Zone " + (zone + 1) + " Freeze Supervision";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneFreezeSupervision.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[zone].zoneFreezeSupervision.strFeatureValue;

                // The sub-heading for the next zone is written at the end of the current zone, so
                // the last zone (index 9) gets none, and zone 1 relies on row 2 above. For
                // example, zone index 0 fills rows 3 to 10, then writes " Zone 2" at row 11, and
                // zone 2's Enable row is row 12.
                if (zone != 9)
                    gridConfigTwo[0, iRow++].Value = " Zone " + (zone + 2);
            }

            //NAC
            gridConfigTwo[0, iRow++].Value = "- Input Output NAC";
            // Headings are written with iRow++, so when their font is set the heading sits at iRow
            // - 1. Setting the font before writing the label would style the following row
            // instead.
            gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;
            // NAC section: a heading at row 92, then for each NAC a sub-heading and five settings,
            // six rows each: 92 + 1 + 4 × 6 = 117. nACs is read at indexes 0 to 3.
            for (int nac = 0; nac < 4; nac++)
            {
                // Unlike zones, each NAC writes its own sub-heading before its settings, so NAC 1
                // has one too.
                gridConfigTwo[0, iRow++].Value = " NAC " + (nac + 1);

                // With the NAC heading at 92, NAC index 0 writes its sub-heading at 93 and its
                // Enable row at 94. Each later NAC starts six rows further on, so NAC index 3 has
                // its sub-heading at 111 and its Enable row at 112. These setting rows use three
                // leading spaces, like the zone rows.
                gridConfigTwo[0, iRow].Value = "   NAC " + (nac + 1) + " Enable";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.nACs[nac].nACEnabled.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.nACs[nac].nACEnabled.strFeatureValue;

                // Silenceable is row 95 for NAC index 0 and row 113 for NAC index 3.
                gridConfigTwo[0, iRow].Value = "   NAC " + (nac + 1) + " Silenceable";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.nACs[nac].nACSilence.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.nACs[nac].nACSilence.strFeatureValue;

                // Coding is row 96 for NAC index 0 and row 114 for NAC index 3. It reads
                // nACCoding.
                gridConfigTwo[0, iRow].Value = "   NAC " + (nac + 1) + " Coding";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.nACs[nac].nACCoding.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.nACs[nac].nACCoding.strFeatureValue;

                // Auto silence is row 97 for NAC index 0 and row 115 for NAC index 3.
                gridConfigTwo[0, iRow].Value = "   NAC " + (nac + 1) + " Auto Silence";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.nACs[nac].nACAutoSilence.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.nACs[nac].nACAutoSilence.strFeatureValue;

                // Silence inhibit closes each NAC's six rows: row 98 for index 0 and row 116 for
                // index 3. The relay heading that follows therefore lands at 117.
                gridConfigTwo[0, iRow].Value = "   NAC " + (nac + 1) + " Silence Inhibit";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.nACs[nac].nACSilenceInhibit.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.nACs[nac].nACSilenceInhibit.strFeatureValue;
            }

            //RELAY
            gridConfigTwo[0, iRow++].Value = "- Input Output Relay";
            // Row 117 gets the bold font here. The label was written one statement earlier with
            // iRow++, which has already moved the counter to 118, where relay 1's sub-heading
            // goes.
            gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;
            // Relay section: a heading, then a sub-heading and a type row for each relay: 117 + 1
            // + 3 × 2 = 124. relays is read at indexes 0 to 2.
            for (int relay = 0; relay < 3; relay++)
            {
                // Relay sub-headings land at rows 118, 120 and 122. Each relay takes only two
                // rows, a sub-heading and one type row, so each pass of the loop moves iRow by 2.
                gridConfigTwo[0, iRow++].Value = " Relay " + (relay + 1);

                // The type label has two leading spaces, one fewer than the zone and NAC setting
                // rows. Relay index 0 fills row 119 and index 2 fills row 123, the last row
                // written before the try.
                gridConfigTwo[0, iRow].Value = "  Relay " + (relay + 1) + " Type";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.inputOutput.relays[relay].relayFunction.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.inputOutput.relays[relay].relayFunction.strFeatureValue;
            }
            // Every section from here to the end runs inside this try. A throw from any getter or
            // cell below stops the fill at that row. Rows already written keep their new values,
            // and the remaining rows keep whatever they held before, with no message to the user.
            try
            {
                // Reporting starts at row 124: a heading and three settings, ending at row 128.
                gridConfigTwo[0, iRow++].Value = "- Reporting";
                // Row 124 is the first row written inside the try. From here on, a row index past
                // the end of the grid or a failing read no longer reaches the caller.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;
                // Reporting Enable is row 125. Its label is written before anything under
                // optionModules.dact is read. If dact or centralStation is null, the next line
                // throws, and the outer catch leaves this label in place with columns 1 and 2 of
                // row 125 unwritten.
                gridConfigTwo[0, iRow].Value = "  Reporting Enable";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue;


                // Backup reporting is row 126. It reads backupReporting from the same
                // centralStation object and shows its description and raw value.
                gridConfigTwo[0, iRow].Value = "  Backup Reporting";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue;

                // Trouble call limit is row 127, the last reporting row. Its label text ends with
                // a space.
                gridConfigTwo[0, iRow].Value = "  Trouble Call Limit ";
                // The trouble call limit has no description read, so the raw value fills both
                // columns.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;

                // Primary central station block: a heading and six settings, rows 128 to 134.
                gridConfigTwo[0, iRow++].Value = "- Primary Central Station";
                // Row 128 gets the bold font. All six rows below read from
                // centralStation.primaryPhone, and the secondary block repeats the same labels
                // against secondaryPhone.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // Phone number is row 129. The raw number string fills both value columns.
                gridConfigTwo[0, iRow].Value = "  Phone Number";
                // The phone number, account code and 24 hour test time put the raw value in both
                // columns; only the format, test interval and line type rows read a description.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;

                // Communication format is row 130, and this row reads a description for column 1.
                gridConfigTwo[0, iRow].Value = "  Communication Format";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue;

                // Account code is row 131.
                gridConfigTwo[0, iRow].Value = "  Account Code";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;

                // 24 hour test time is row 132. Its label ends with a space, and the raw time
                // value fills both columns.
                gridConfigTwo[0, iRow].Value = "  24 Hour Test Time ";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;

                // Test time interval is row 133, with its description in column 1.
                gridConfigTwo[0, iRow].Value = "  Test Time Interval";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue;

                // The phone line type row is 134, the last row of the primary block.
                gridConfigTwo[0, iRow].Value = "  Phone Line Type";
                // Only when the stored line type is exactly the string "2" does this row show the
                // line type itself. Any other value, including an empty one, shows the make/break
                // ratio description and value under the same "Phone Line Type" label. Both
                // branches write exactly one row, so the layout below is the same either way.
                if (udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                {
                    // This branch runs only when phoneLineType's raw value equals "2". Column 1
                    // then gets its Desc, and column 2 gets that same raw value, so column 2 shows
                    // "2".
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue;
                }
                else
                {
                    // Any other raw value, such as "1" or "", reads makeBreakRatio instead. A null
                    // phoneLineType value also ends up here, because null does not equal "2".
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue;
                }

                // Secondary central station block: the same seven-row layout as the primary, rows
                // 135 to 141.
                gridConfigTwo[0, iRow++].Value = "- Secondary Central Station";
                // Row 135 gets the bold font. The six rows below read from
                // centralStation.secondaryPhone instead of primaryPhone.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // Secondary phone number is row 136. The raw value fills both columns.
                gridConfigTwo[0, iRow].Value = "  Phone Number";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;

                // Secondary communication format is row 137.
                gridConfigTwo[0, iRow].Value = "  Communication Format";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue;

                // Secondary account code is row 138.
                gridConfigTwo[0, iRow].Value = "  Account Code";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;

                // Secondary 24 hour test time is row 139. Its label ends with a space, as in the
                // primary block.
                gridConfigTwo[0, iRow].Value = "  24 Hour Test Time ";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;

                // Secondary test time interval is row 140.
                gridConfigTwo[0, iRow].Value = "  Test Time Interval";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue;

                // Secondary line type is row 141, the last row before the ring count heading.
                gridConfigTwo[0, iRow].Value = "  Phone Line Type";
                // Same rule as the primary phone: "2" shows the line type, and anything else shows
                // the make/break ratio under the "Phone Line Type" label. One row in either case.
                if (udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue == "2")
                {
                    // The "2" case for the secondary phone: column 1 gets the line type's Desc and
                    // column 2 shows "2".
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue;
                }
                else
                {
                    // Any other secondary line type value, including null, shows the secondary
                    // makeBreakRatio on row 141.
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue;
                }

                // The ring count heading and value take rows 142 and 143.
                gridConfigTwo[0, iRow++].Value = "- Service Terminal Ring Count";
                // Row 142 gets the bold font, and the ring count setting follows on row 143.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // This row is forced visible. Its label comes from the stored feature description
                // rather than fixed text, with a leading space.
                gridConfigTwo.Rows[iRow].Visible = true;
                // strFeatureDesc is a different field from the strFeatureValueDesc used on most
                // rows. Here the feature's own description becomes the label in column 0, so the
                // label text depends on the panel object. If ringCount is null, this line throws
                // before the label cell of row 143 is written, and the outer catch ends the fill.
                gridConfigTwo[0, iRow].Value = " " + udtObjectTwo.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureDesc;
                gridConfigTwo.Rows[iRow].Visible = true;
                // Only column 1 is written for the ring count, as for the first configuration.
                // Column 2 of this row is never set here, so it keeps whatever it held before.
                gridConfigTwo[1, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue;

                // Primary zone event codes: a heading plus four rows for each of 10 zones, 41 rows
                // from row 144.
                gridConfigTwo[0, iRow++].Value = "- Primary Zone Event Codes";
                // Row 144 gets the bold font. The loop below reads
                // centralStation.primaryPhone.eventCodes.zones.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // eventCodes.zones is read at indexes 0 to 9, in the same order as the
                // input/output zones above.
                for (int zone = 0; zone < 10; zone++)
                {
                    // Zone index z's alarm code row is 145 + 4z: 145 for index 0 and 181 for index
                    // 9. These labels use two leading spaces and say "Alarm Code", which sets them
                    // apart from the input/output zone rows above.
                    gridConfigTwo[0, iRow].Value = "  Zone " + (zone + 1) + " Alarm Code";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[zone].alarmCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[zone].alarmCode.strFeatureValue;

                    // The disable code row is 146 + 4z, so it is 146 for zone index 0.
                    gridConfigTwo[0, iRow].Value = "  Zone " + (zone + 1) + " Disable Code";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[zone].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[zone].disableCode.strFeatureValue;

                    // The fault code row is 147 + 4z, so it is 183 for zone index 9.
                    gridConfigTwo[0, iRow].Value = "  Zone " + (zone + 1) + " Fault Code";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[zone].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[zone].faultCode.strFeatureValue;

                    // The zone maintenance row is 148 + 4z. Zone index 9 ends at row 184, and the
                    // NAC event code heading follows at 185.
                    gridConfigTwo[0, iRow].Value = "  Zone " + (zone + 1) + " Zone Maintenance Code";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[zone].zoneMaintenance.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[zone].zoneMaintenance.strFeatureValue;
                }

                // Primary NAC event codes: a heading plus two rows for each of 4 NACs, nine rows
                // from row 185.
                gridConfigTwo[0, iRow++].Value = "- Primary NAC Event Codes";
                // Row 185 gets the bold font. The loop below reads primaryPhone.eventCodes.nACs at
                // indexes 0 to 3.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                for (int nac = 0; nac < 4; nac++)
                {
                    // NAC index n has its disable row at 186 + 2n and its fault row at 187 + 2n,
                    // so index 3 ends at row 193. Both labels end with a space.
                    gridConfigTwo[0, iRow].Value = "  NAC " + (nac + 1) + " Disable ";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[nac].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[nac].disableCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  NAC " + (nac + 1) + " Fault ";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[nac].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[nac].faultCode.strFeatureValue;
                }

                // Primary upload/download codes: a heading and four rows, from row 194.
                gridConfigTwo[0, iRow++].Value = "- Primary Upload/Download";
                // Row 194 gets the bold font. The four rows below read
                // primaryPhone.eventCodes.uploadDownload.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;
                
                // Rows 195 to 198 hold, in order: the upload/download request, upload successful,
                // upload/download failed, and download successful codes. Each row shows a
                // description and a raw value.
                gridConfigTwo[0, iRow].Value = "  Upload Download Request ";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

                // Upload successful is row 196.
                gridConfigTwo[0, iRow].Value = "  Upload Successful ";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;
               
                // Upload/download fail is row 197. It reads uploadDownloadFailed.
                gridConfigTwo[0, iRow].Value = "  Upload Download Fail ";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;
              
                // Download successful is row 198, the last row before the system event code
                // heading at 199.
                gridConfigTwo[0, iRow].Value = "  Download Successful ";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;
                
                // Primary system event codes: a heading and 24 settings, from row 199. The
                // secondary block and both restoral blocks below use the same 24 rows in the same
                // order, each taking 25 rows with its heading.
                gridConfigTwo[0, iRow++].Value = "- Primary System Event Codes";
                // Row 199 gets the bold font. The 24 rows below all read
                // primaryPhone.eventCodes.faults.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // Ground is row 200. The label says Ground, while the field read is earth.
                gridConfigTwo[0, iRow].Value = "  Ground";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue;

                // Telco primary line is row 201.
                gridConfigTwo[0, iRow].Value = "  Telco Primary Line";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

                // No battery is row 202.
                gridConfigTwo[0, iRow].Value = "  No Battery";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue;

                // Low battery is row 203.
                gridConfigTwo[0, iRow].Value = "  Low Battery";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue;

                // Option card is row 204.
                gridConfigTwo[0, iRow].Value = "  Option Card";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue;

                // AC fault is row 205. It reads aCFault.
                gridConfigTwo[0, iRow].Value = "  AC Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue;

                // Comm fault 1 is row 206, and comm fault 2 follows on row 207.
                gridConfigTwo[0, iRow].Value = "  Comm Fault 1";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Comm Fault 2";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue;

                // Total comm fault is row 208.
                gridConfigTwo[0, iRow].Value = "  Total Comm Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

                // The Future row is 209. Like its neighbours, it reads a description and a raw
                // value from the faults object.
                gridConfigTwo[0, iRow].Value = "  Future";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue;

                // Memory fault is row 210, and power supply fault follows on row 211.
                gridConfigTwo[0, iRow].Value = "  Memory Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Power Supply Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

                // System off normal is row 212, and its restoral code follows on row 213, still
                // inside the non-restoral block.
                gridConfigTwo[0, iRow].Value = "  System Off Normal";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  System Off Normal Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

                // 24 hour test is row 214. The field read is twentyFourHrTest.
                gridConfigTwo[0, iRow].Value = "  24 Hour Test";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

                // 24 hour test abnormal is row 215. It reads twentyFourHrAbnormalTest.
                gridConfigTwo[0, iRow].Value = "  24 Hour Test Abnormal";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

                // Telco secondary is row 216. It reads telcoSecondaryLine.
                gridConfigTwo[0, iRow].Value = "  Telco Secondary";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

                // Charger is row 217, printer is row 218, and Ann Bus is row 219.
                gridConfigTwo[0, iRow].Value = "  Charger";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Printer";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Ann Bus";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue;

                // Drill is row 220, the last row in this block with a description in column 1.
                gridConfigTwo[0, iRow].Value = "  Drill";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Voice Evac";
                // Voice Evac, Acknowledge and the reset code have no description read, so the raw
                // value fills both columns. The same holds in the secondary and restoral blocks.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;

                // Acknowledge is row 222. It reads the field ack.
                gridConfigTwo[0, iRow].Value = "  Acknowledge";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;

                // The reset code is row 223, the last row of the primary system event codes. The
                // secondary zone heading follows at 224.
                gridConfigTwo[0, iRow].Value = "  Resest";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;

                // Secondary zone event codes: the same 41-row layout as the primary, from row 224.
                gridConfigTwo[0, iRow++].Value = "- Secondary Zone Event Codes";
                // Row 224 gets the bold font. The loop below reads
                // secondaryPhone.eventCodes.zones.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // i is the zone index here, read from 0 to 9 as in the primary loop.
                for (int i = 0; i < 10; i++)
                {
                    // Secondary zone index i has its alarm code row at 225 + 4i, and index 9 ends
                    // at row 264. The labels match the primary loop word for word, so only the
                    // heading at 224 tells the two blocks apart.
                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Alarm Code";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Disable Code";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Fault Code";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Zone Maintenance Code";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue;
                }

                // Secondary NAC event codes: nine rows from row 265.
                gridConfigTwo[0, iRow++].Value = "- Secondary NAC Event Codes";
                // Row 265 gets the bold font.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                for (int nac = 0; nac < 4; nac++)
                {
                    // Secondary NAC index n has its disable row at 266 + 2n and its fault row at
                    // 267 + 2n, read from secondaryPhone.eventCodes.nACs. Index 3 ends at row 273.
                    gridConfigTwo[0, iRow].Value = "  NAC " + (nac + 1) + " Disable ";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[nac].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[nac].disableCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  NAC " + (nac + 1) + " Fault ";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[nac].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[nac].faultCode.strFeatureValue;
                }
               
                // Secondary upload/download codes: five rows from row 274.
                gridConfigTwo[0, iRow++].Value = "- Secondary Upload/Download";
                // Row 274 gets the bold font.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // Rows 275 to 278 repeat the four primary upload/download labels, this time
                // against secondaryPhone.eventCodes.uploadDownload.
                gridConfigTwo[0, iRow].Value = "  Upload Download Request ";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Upload Successful ";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Upload Download Fail ";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Download Successful ";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;

                // Secondary system event codes: 25 rows from row 279, in the same order as the
                // primary block.
                gridConfigTwo[0, iRow++].Value = "- Secondary System Event Codes";
                // Row 279 gets the bold font. The 24 rows below read
                // secondaryPhone.eventCodes.faults.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // Ground is row 280, read from the earth field. The reset code at the end of the
                // block is row 303.
                gridConfigTwo[0, iRow].Value = "  Ground";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Telco Primary Line";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  No Battery";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Low Battery";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Option Card";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  AC Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Comm Fault 1";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Comm Fault 2";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Total Comm Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Future";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue;

                // Memory fault is row 290 in the secondary block, ten rows below Ground, as in the
                // primary block.
                gridConfigTwo[0, iRow].Value = "  Memory Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Power Supply Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  System Off Normal";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  System Off Normal Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  24 Hour Test";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  24 Hour Test Abnormal";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Telco Secondary";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Charger";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Printer";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue;

                // Ann Bus is row 299, and drill follows on row 300.
                gridConfigTwo[0, iRow].Value = "  Ann Bus";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Drill";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Voice Evac";
                // As in the primary block, these last three rows put the raw value in both
                // columns.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Acknowledge";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;

                // The secondary reset code is row 303, the last row before the restoral section
                // heading at 304.
                gridConfigTwo[0, iRow].Value = "  Resest";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;

                /// Primary Zone Restoral Event Codes

                gridConfigTwo[0, iRow++].Value = "- Primary Zone Restoral Event Codes";
                // Row 304 gets the bold font. From here the blocks read the Restoral members,
                // zonesRestoral, nACsRestoral, uploadDownloadRestoral and faultsRestoral, instead
                // of the plain ones.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                for (int i = 0; i < 10; i++)
                {
                    // Primary zone restoral index i has its alarm restoral row at 305 + 4i. Index
                    // 9 ends at row 344.
                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Alarm Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Disable Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Fault Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Zone Maintenance Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValue;
                }

                /// Primary NAC Restoral Event Codes

                gridConfigTwo[0, iRow++].Value = "- Primary NAC Restoral Event Codes";
                // Row 345 gets the bold font.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                for (int nac = 0; nac < 4; nac++)
                {
                    // Primary NAC restoral index n has its disable restoral row at 346 + 2n and
                    // its fault restoral row at 347 + 2n. Index 3 ends at row 353.
                    gridConfigTwo[0, iRow].Value = "  NAC " + (nac + 1) + " Disable Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[nac].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[nac].disableCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  NAC " + (nac + 1) + " Fault Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[nac].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[nac].faultCode.strFeatureValue;
                }

                ///Primary Upload/Download Restoral

                gridConfigTwo[0, iRow++].Value = "- Primary Upload/Download Restoral";
                // Row 354 gets the bold font.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // Rows 355 to 358 read primaryPhone.eventCodes.uploadDownloadRestoral, with the
                // same four settings as the upload/download block and "Restoral" added to each
                // label.
                gridConfigTwo[0, iRow].Value = "  Upload Download Request Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Upload Successful Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Upload Download Fail Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Download Successful Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;

                ///Primary System Event Codes Restoral

                gridConfigTwo[0, iRow++].Value = "- Primary System Event Codes Restoral";
                // Row 359 gets the bold font.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // Ground restoral is row 360, read from faultsRestoral.earth. The 24 labels in
                // this block are the same as in the non-restoral system block, with no "Restoral"
                // suffix, so only the heading at 359 tells them apart.
                gridConfigTwo[0, iRow].Value = "  Ground";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Telco Primary Line";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  No Battery";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Low Battery";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Option Card";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  AC Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Comm Fault 1";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;

                // Comm fault 2 restoral is row 367.
                gridConfigTwo[0, iRow].Value = "  Comm Fault 2";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Total Comm Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Future";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Memory Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Power Supply Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  System Off Normal";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

                // System off normal restoral in the restoral block is row 373.
                gridConfigTwo[0, iRow].Value = "  System Off Normal Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  24 Hour Test";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  24 Hour Test Abnormal";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Telco Secondary";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Charger";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

                // Printer restoral is row 378.
                gridConfigTwo[0, iRow].Value = "  Printer";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Ann Bus";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Drill";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Voice Evac";
                // The last three restoral rows also put the raw value in both columns.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Acknowledge";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;

                // The primary reset restoral is row 383, the last row before the secondary zone
                // restoral heading at 384.
                gridConfigTwo[0, iRow].Value = "  Resest";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;

                ///Secondary Zone Restoral Event Codes

                gridConfigTwo[0, iRow++].Value = "- Secondary Zone Restoral Event Codes";
                // Row 384 gets the bold font.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                for (int i = 0; i < 10; i++)
                {
                    // Secondary zone restoral index i has its alarm restoral row at 385 + 4i, read
                    // from secondaryPhone.eventCodes.zonesRestoral. Index 9 ends at row 424.
                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Alarm Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Disable Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Fault Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  Zone " + (i + 1) + " Zone Maintenance Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValue;
                }

                /// Secondary NAC Restoral Event Codes

                gridConfigTwo[0, iRow++].Value = "- Secondary NAC Restoral Event Codes";
                // Row 425 gets the bold font.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;
              
                for (int nac = 0; nac < 4; nac++)
                {
                    // Secondary NAC restoral index n has its disable restoral row at 426 + 2n and
                    // its fault restoral row at 427 + 2n. Index 3 ends at row 433.
                    gridConfigTwo[0, iRow].Value = "  NAC " + (nac + 1) + " Disable Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[nac].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[nac].disableCode.strFeatureValue;

                    gridConfigTwo[0, iRow].Value = "  NAC " + (nac + 1) + " Fault Restoral";
                    gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[nac].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[nac].faultCode.strFeatureValue;
                }

                ///Secondary Upload/Download Restoral

                gridConfigTwo[0, iRow++].Value = "- Secondary Upload/Download Restoral";
                // Row 434 gets the bold font.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;
               
                // Rows 435 to 438 read secondaryPhone.eventCodes.uploadDownloadRestoral in the
                // same order as the primary restoral block.
                gridConfigTwo[0, iRow].Value = "  Upload Download Request Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Upload Successful Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Upload Download Fail Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Download Successful Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;

                ///Secondary System Event Codes Restoral

                gridConfigTwo[0, iRow++].Value = "- Secondary System Event Codes Restoral";
                // Row 439 gets the bold font.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // Secondary ground restoral is row 440. The block runs through the reset restoral
                // row at 463.
                gridConfigTwo[0, iRow].Value = "  Ground";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Telco Primary Line";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  No Battery";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Low Battery";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Option Card";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  AC Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Comm Fault 1";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Comm Fault 2";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Total Comm Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Future";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Memory Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Power Supply Fault";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  System Off Normal";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  System Off Normal Restoral";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  24 Hour Test";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  24 Hour Test Abnormal";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Telco Secondary";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Charger";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Printer";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Ann Bus";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Drill";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Voice Evac";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Acknowledge";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;

                // The secondary reset restoral is row 463, the last event code row. The ANN BUS
                // heading follows at 464.
                gridConfigTwo[0, iRow].Value = "  Resest";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;

                // The ANN BUS heading is at row 464, followed by the two enable rows at 465 and
                // 466.
                gridConfigTwo[0, iRow++].Value = "- ANN BUS";
                // Every ANN BUS row below reads optionModules.annBus rather than the dact object
                // used since row 125.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;

                // ANN BUS Enable is row 465.
                gridConfigTwo[0, iRow].Value = "  ANN BUS Enable";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue;

                // Secondary ANN BUS Enable is row 466.
                gridConfigTwo[0, iRow].Value = "  Secondary ANN BUS Enable";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue;

                // iAddr indexes annBusRelay in the relay value loop, and only iIndex[0] is used,
                // as the 1-based relay number in the relay label loop.
                int iAddr;
                // iLoop is the loop counter in both module loops and the row index in both relay
                // loops. Each for header sets it again, so no value carries over between loops.
                int iLoop;
                int[] iIndex = new int[10];
                // The eight module rows are filled in two passes from the same start row j without
                // moving iRow: labels first, then values through k. iRow is advanced by 8 in one
                // step afterwards. With the fixed counts, j is 467 and the modules occupy rows 467
                // to 474.
                int j = iRow;
                // The label pass: iLoop runs from 0 to 7 and writes column 0 of rows j to j + 7.
                for (iLoop = 0; iLoop < 8; iLoop++)
                {
                    // iIndex1 turns the 0-based counter into the module number in the label: "
                    // ANN BUS Module 1" goes on row 467 and "  ANN BUS Module 8" on row 474.
                    int iIndex1 = iLoop + 1;
                    gridConfigTwo[0, j + iLoop].Value = "  ANN BUS Module " + iIndex1;
                }

                // k walks the same rows as the label pass. It starts at j and rises with iLoop, so
                // annBusAddr[0] lands on row 467 next to "ANN BUS Module 1", and annBusAddr[7]
                // lands on row 474.
                int k = j;
                for (iLoop = 0; iLoop < 8; iLoop++, k++)
                {
                    // The catch here is per module. If a module entry or its moduleType is null,
                    // only that module's description and value cells are skipped, keeping their
                    // previous contents, and the loop goes on to the next module. Any other
                    // exception type still escapes to the outer catch and ends the fill.
                    try
                    {
                        // Column 1 is written first. If its read throws a NullReferenceException,
                        // the column 2 write for the same module is skipped too. If annBus or
                        // annBusAddr itself is null, all eight modules are skipped one by one, and
                        // the fill then goes on to the printer rows.
                        gridConfigTwo[1, k].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusAddr[iLoop].moduleType.strFeatureValueDesc;
                        gridConfigTwo[2, k].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusAddr[iLoop].moduleType.strFeatureValue;
                    }
                    catch (NullReferenceException)
                    {
                    }
                }

                // Skips past the eight module rows, because the loops above advanced j and k
                // rather than iRow. This must stay equal to the loop bound of 8, or every row
                // below shifts.
                iRow += 8;
                // The printer rows start right after the module block, at row 475 with the fixed
                // counts, and read annBusPrinter.
                gridConfigTwo[0, iRow].Value = "  ANN Printer Port";
                // The printer port type is row 475. If annBus is null, the module loop above
                // swallowed that, but this read throws outside the per-module catch, and the outer
                // catch ends the fill here.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Printer Supervisory";
                // Printer supervision is row 476.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Printer Baud Rate";
                // Printer baud rate is row 477.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Printer Parity";
                // Printer parity is row 478.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Printer Data Bit";
                // Printer data bits is row 479.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Printer OffLine";
                // The printer offline timer is row 480.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Printer Stop Bit";
                // Printer stop bits is row 481, the last row read from annBusPrinter.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue;

                // From here the next six rows read annBus80Module instead of annBusPrinter.
                gridConfigTwo[0, iRow].Value = "  ANN Lock Enable";
                // LCD lock enable is row 482, the first of the six annBus80Module rows.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Peizo Enable";
                // Piezo enable is row 483. It reads annBusLCDPiezoEnabled.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Ack Button/Step (Applicable for Canadian Option only) Enable";
                // The acknowledge button enable is row 484. It reads annBusLCDAckEnabled.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Silence Button Enable";
                // Silence button enable is row 485.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Reset Button/Lamp Test (Applicable for Canadian Option only) Enable";
                // Reset button enable is row 486.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  ANN Drill Button/Sounder Test (Applicable for Canadian Option only) Enable";
                // Drill button enable is row 487, the last row read from annBus80Module.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue;

                // Row 488 has a label but no panel data behind it, so its two value cells show the
                // same literal for every panel.
                gridConfigTwo[0, iRow].Value = "  ANN Bus Piezo Enable";
                // This row always shows "Future" in both columns; no setting is read for it.
                gridConfigTwo[1, iRow].Value = "Future";
                gridConfigTwo[2, iRow++].Value = "Future";
                // iEnd is the exclusive bound for both relay loops below: they run while iLoop is
                // less than iEnd. With iRow at 489, iEnd is 499.
                int iEnd;
                //Relay
                j = iRow;
                // The ANN BUS relay block covers ten rows, from iRow to iRow + 9, again filled in
                // two passes without advancing iRow. With the fixed counts, j is 489 and the
                // relays occupy rows 489 to 498.
                iEnd = iRow + 10;
                // iLoop and iIndex[0] rise together in each pass, the row from 489 and the number
                // from 1, so row 498 gets the number 10.
                for (iLoop = j, iIndex[0] = 1; iLoop < iEnd; iLoop++, iIndex[0]++)
                {
                    // iIndex[0] counts from 1 alongside iLoop. The label has no space before the
                    // number, for example "  ANN BUS Relay1" through "  ANN BUS Relay10".
                    gridConfigTwo[0, iLoop].Value = "  ANN BUS Relay" + iIndex[0];
                }
                // annBusRelay is read at indexes 0 to 9. Unlike the module loop above, there is no
                // per-relay catch, so a null relay entry ends the whole fill at the outer catch.
                for (iLoop = j, iAddr = 0; iLoop < iEnd; iLoop++, iAddr++)
                {
                    // iAddr is set to 0 in this loop's header and rises with iLoop, so
                    // annBusRelay[0] goes on row 489 and annBusRelay[9] on row 498, the same rows
                    // the label loop wrote. If annBusRelay has fewer than ten entries, the read
                    // past its end throws, and the outer catch ends the fill with all ten relay
                    // labels already written.
                    gridConfigTwo[1, iLoop].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusRelay[iAddr].relayType.strFeatureValueDesc;
                    gridConfigTwo[2, iLoop].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusRelay[iAddr].relayType.strFeatureValue;
                }

                // Moves past the ten relay rows. This must match the 10 used for iEnd.
                iRow += 10;

                // The System Setup heading lands at row 499, with its 15 settings at rows 500 to
                // 514.
                gridConfigTwo[0, iRow++].Value = "- System Setup";
                // System Setup reads ConfigData.systemSetup directly, outside optionModules, so a
                // null optionModules would already have ended the fill before this point.
                gridConfigTwo[0, iRow - 1].Style.Font = fntTitle;
              
                gridConfigTwo[0, iRow].Value = "  Clock Format";
                // Clock format is row 500. It reads the clockFormat field nested inside the
                // clockFormat object.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  PAS Delay";
                // The PAS, presignal, water flow and AC loss timer rows have no description read,
                // so the raw value fills both columns.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;
                // PAS delay is row 501, read from systemSetup.timer.
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Presignal Delay";
                // Presignal delay is row 502.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.timer.presignal.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.timer.presignal.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Water Flow Delay";
                // Water flow delay is row 503.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  AC Loss Delay";
                // AC loss delay is row 504, the last timer row.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;


                // Trouble reminder is row 505.
                gridConfigTwo[0, iRow].Value = "  Trouble Reminder";
                // Trouble reminder, charger and the Canadian option read systemSetup.others and
                // show description and value.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.others.troubleReminder.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Charger";
                // Charger is row 506. This is a separate setting from the charger event codes
                // above, read from systemSetup.others.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.others.charger.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.others.charger.strFeatureValue;

                gridConfigTwo[0, iRow].Value = "  Canadian Option";
                // The Canadian option is row 507. The field read is CandianOption.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.others.CandianOption.strFeatureValue;

                // Banner display is row 508, read from systemSetup.banner with its description.
                gridConfigTwo[0, iRow].Value = "  Banner Display";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue;

                // Banner text is row 509.
                gridConfigTwo[0, iRow].Value = "  Banner Text";
                // The banner text is shown raw in both columns.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.banner.bannerText.strFeatureValue;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.banner.bannerText.strFeatureValue;

                // Daylight savings enable is row 510.
                gridConfigTwo[0, iRow].Value = "  Daylight Savings";
                // The daylight savings enable and its start and end month and week read
                // dayLightSavings, each with description and value.
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue;

                // Start month is row 511.
                gridConfigTwo[0, iRow].Value = "  Start Month";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue;

                // End month is row 512.
                gridConfigTwo[0, iRow].Value = "  End Month";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue;

                // Start week is row 513.
                gridConfigTwo[0, iRow].Value = "  Start Week";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue;

                // End week is row 514, the last setting row. iRow ends at 515.
                gridConfigTwo[0, iRow].Value = "  End Week";
                gridConfigTwo[1, iRow].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;
                gridConfigTwo[2, iRow++].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue;

                // The row just after the last setting gets "+" and is hidden. With the fixed
                // counts in this method, that is row 515.
                gridConfigTwo[0, iRow].Value = "+";
                // If the grid holds only 515 rows, writing "+" at row 515 throws
                // ArgumentOutOfRangeException. The outer catch takes it, and this hiding step
                // never runs. With 516 rows or more, row 515 shows "+" in column 0 and is hidden.
                // No row after 515 is touched.
                gridConfigTwo.Rows[iRow].Visible = false;
            }
            catch (Exception ex)
            {
                // The exception text is built and then dropped, so the exception ends here and the
                // method returns normally with the grid filled only up to the row that threw.
                ex.ToString();
            }
        }

        #endregion loadGridTwo(...)
    }
}
