/*
 * Builds the general system settings worksheet: it obtains a sheet through getWorkSheet, names and
 * formats it, writes captions down column A starting at the title in row 1, and then writes the
 * matching settings down column B starting at row 2. Which optional rows appear is decided by `is`
 * tests on the runtime type of the panel object, so a subclass also counts as its base types. The
 * shared fields iRetVal, iStartRange and iEndRange are overwritten here. The caption writes sit
 * outside the try block, so an exception there reaches the caller, while one during the value
 * writes gives -1.
 */
using exel = Microsoft.Office.Interop.Excel;

using System;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.IO
{
    public partial class Export
    {
        /// <summary>
        /// Writes the general settings sheet. The label rows in column A and the value rows in
        /// column B are built by two separate passes that must apply the same panel type tests in
        /// the same order, or values land beside the wrong labels.
        /// </summary>
        private int ExportGeneralSystemSettings(FACP objFacp)
        {
            exel.Worksheet aWorkSheet = null;
            // Only a negative code from getWorkSheet stops the export; zero or positive codes go
            // on to the null check below.
            iRetVal = getWorkSheet(ref aWorkSheet);

            if (iRetVal < 0)
                return -1; //Excel is not installed properly!

            // A null sheet skips both passes, and the method still returns 1 at the end.
            if (aWorkSheet != null)
            {
                // The sheet is renamed before formatGeneralSystemSettings runs, and it is passed
                // by ref, so the formatter works on this same sheet.
                aWorkSheet.Name = "GeneralSystemSettings";
                formatGeneralSystemSettings(ref aWorkSheet);

                // Column 1 is A; the caption pass only moves down rows, never across columns.
                int iLoopCol = 1;
                int iLoopRow = 1;

                // The title has no value beside it, which is why the value pass begins at row 2,
                // not row 1.
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "General System Settings";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Banner Display";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Banner1";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Banner2";

                // The PC/printer rows are left out for these five panel types. The value pass
                // repeats this exact test.
                if (!(objFacp is Facp9050) && !(objFacp is FacpES200) && !(objFacp is FacpES50) &&
                    !(objFacp is Facp9900) && !(objFacp is FacpES1000))
                {
                    // These two captions take up two rows only when the panel is none of the five
                    // excluded types, so every later caption moves down by two for all other
                    // panels.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "PC/PrinterInstalled";
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "PrinterBaud";
                }
                
                // From here the captions are written for every panel type, one row each, through
                // Loop 1 Style.
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Trouble Reminder Enabled";                
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Waterflow Devices Silenceable";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Canadian Option";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Positive Alarm Sequence Delay Timer";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Alarm presignal Delay Timer";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "WaterflowRetard Delay Timer";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "AC Loss Delay Timer";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Suite Silence Timer";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Control module Auto Silence";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Suite Resound Timer";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Clock Format";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Enable Daylight Savings Time";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Daylight Savings Month starts";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Daylight Savings Month Ends";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Daylight Savings Week starts";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Daylight Savings Week Ends";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Loop 1 Style";
                // Only these three types get the second and third loop style rows.
                if (objFacp is Facp9600 || objFacp is Facp9900 || objFacp is FacpES1000)
                {
                    // Two extra rows for the three listed types; the value pass writes loop2style
                    // and loop3style under the same test.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Loop 2 Style";
					aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Loop 3 Style";
                }
				// Loop Protocol is always written and lines up with loop1Protocol in the value
				// pass.
				aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Loop Protocol";
			
			
                if (objFacp is FacpES1000)
                {
                    // ES1000 adds five rows here: two protocols and three installed flags, in the
                    // same order as the values.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Loop 2 Protocol";
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Loop 3 Protocol";

                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Loop 1 Installed";
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Loop 2 Installed";
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Loop 3 Installed";
                }
				
                // Language comes right after the loop rows, so its row number shifts with each of
                // the optional groups above it.
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Language";
                // Every type except these two gets the MNS override row.
                if (!(objFacp is Facp9050) && !(objFacp is FacpES50))
                {
                    // The value pass writes mnsOverride under the same two-type exclusion.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "MNS Override";
                }

                if (objFacp is Facp9200)
                {
                    // These two captions pair with values read from systemConfigData.liteConnect,
                    // not from generalSystemSettings.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Lite Connect - Node Mode Enable";
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Lite Connect - Node Mode Address";
                }
                
                // Rows for these four types. ES1000 also gets a battery size row, and the number
                // of AUX resettable rows depends on the type, as in the value pass.
                if (objFacp is Facp9900
                    || objFacp is FacpES200
                    || objFacp is FacpES50
                    || objFacp is FacpES1000)
                {
                    // Delay timer and battery charger rows are shared by all four types in this
                    // group.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Control Module Delay Timer";
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Battery Charger";
                    if (objFacp is FacpES1000)
                    {
                        // Battery Size sits between Battery Charger and Four XTM, so the ES1000
                        // rows after it are one lower than for the other three types.
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Battery Size";
                    }
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Four XTM";
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "Remote Sync";
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "AUX1 Class A";
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = "AUX1 Resettable";
                    if (objFacp is Facp9900 || objFacp is FacpES200 || objFacp is FacpES1000)
                    {
                        // The AUX resettable rows nest: ES50 ends at AUX1, ES200 adds AUX2, and
                        // 9900 and ES1000 add AUX3.
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = "AUX2 Resettable";
                        if ((objFacp is Facp9900 || objFacp is FacpES1000))
                        {
                            aWorkSheet.Cells[iLoopRow++, iLoopCol] = "AUX3 Resettable";
                        }
                    }
                    
                }

                //1 ** *Values* **
                try
                {
                    // Column 2 is B, the value column beside the captions.
                    iLoopCol = 2;
                    // Row 2 matches the first label after the sheet title in row 1.
                    iLoopRow = 2;
                    // iStartRange marks the first value row so the shading below starts at row 2.
                    iStartRange = iLoopRow;

                    // The banner setting is written as its description, but the banner text test
                    // below compares its raw value.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc;
                    // Banner type "0" leaves both banner text rows blank but still uses them, so
                    // the rows after them stay in line with their labels.
                    if (objFacp.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "0")
                    {
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = "";
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = "";
                    }
                    else
                    {
                        // Banner texts are written as raw values, not descriptions, since they are
                        // free text rather than coded choices.
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue;
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue;           
                    }
                    // This test has to match the caption test for the PC/printer rows exactly; if
                    // either one changes alone, each value after it is two rows away from its
                    // caption.
                    if (!(objFacp is Facp9050) && !(objFacp is FacpES200) && !(objFacp is FacpES50) &&
                        !(objFacp is Facp9900) && !(objFacp is FacpES1000))
                    {
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                    }
                    // From here down the order of writes must follow the caption order one for
                    // one, because both passes only add one to the row.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                    // These four timers use the raw value rather than the description, unlike the
                    // settings around them.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue;                    
                    // Back to descriptions after the four raw timer values.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.SuiteSilenceTimer.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.SuiteResoundTimer.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
                    // Mirrors the caption test for Loop 2 Style and Loop 3 Style.
                    if (objFacp is Facp9600 || objFacp is Facp9900 || objFacp is FacpES1000)
                    {
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc;
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.loop3style.strFeatureValueDesc;
                    }
                    // loop1Protocol fills the Loop Protocol row, which every panel gets.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc;
                    // Mirrors the ES1000 caption group: two protocols, then installed flags for
                    // loops 1 to 3.
                    if (objFacp is FacpES1000)
                    {
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValueDesc;
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.loop3Protocol.strFeatureValueDesc;

                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.LoopInstalled1.strFeatureValueDesc;
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.LoopInstalled2.strFeatureValueDesc;
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.LoopInstalled3.strFeatureValueDesc;
                    }
                    // PanelLanguage fills the Language row.
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.PanelLanguage.strFeatureValueDesc;
                    // Same two-type exclusion as the MNS Override caption.
                    if (!(objFacp is Facp9050) && !(objFacp is FacpES50))
                    {
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc;
                    }

                    // Mirrors the Facp9200 caption test; the values come from the liteConnect
                    // block.
                    if (objFacp is Facp9200)
                    {
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                    }
                    
                    // Same four-type group as the captions, in the same order, with BatterySize
                    // only for ES1000.
                    if (objFacp is Facp9900
                        || objFacp is FacpES200
                        || objFacp is FacpES50
                        || objFacp is FacpES1000)
                    {
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.DelayTimer.strFeatureValueDesc;
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.BatteryCharger.strFeatureValueDesc;
                        if (objFacp is FacpES1000)
                        {
                            aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.BatterySize.strFeatureValueDesc;
                        }
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.Fourxtm.strFeatureValueDesc;
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.RemoteSync.strFeatureValueDesc;
                        // Any description other than "True", including a different case, is
                        // written as "False". AUX1 uses entries 0 and 1, while AUX2 and AUX3 use
                        // only entry 1, so each of those arrays must hold at least two entries for
                        // these panel types.
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.Aux1Settings[0].strFeatureValueDesc == "True" ? "True" : "False";
                        // Entry 1 of Aux1Settings fills the AUX1 Resettable row, and entry 0 above
                        // fills AUX1 Class A.
                        aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.Aux1Settings[1].strFeatureValueDesc == "True" ? "True" : "False";
                        if (objFacp is Facp9900 || objFacp is FacpES200 || objFacp is FacpES1000)
                        {
                            // Shown only for 9900, ES200 and ES1000, as in the caption pass.
                            aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.Aux2Settings[1].strFeatureValueDesc == "True" ? "True" : "False";
                            if ((objFacp is Facp9900 || objFacp is FacpES1000))
                            {
                                // Innermost level, 9900 and ES1000 only, matching the AUX3
                                // Resettable caption.
                                aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.generalSystemSettings.Aux3Settings[1].strFeatureValueDesc == "True" ? "True" : "False";
                            }
                        }
                    }
                    // The row counter is already one past the last value, so one is subtracted to
                    // end the shaded range on the last value row.
                    iEndRange = iLoopRow - 1;
                    // For a panel that matches none of the type tests, values fill rows 2 to 24,
                    // ending with MNS Override on row 24, so the counter stops at 25 and the range
                    // is B2:B24.
                    aWorkSheet.get_Range("B" + iStartRange, "B" + iEndRange).HorizontalAlignment = exel.Constants.xlLeft; //Horizontal Align on Left
                    // Same palette index 15 that the other export sheets use for their value
                    // columns.
                    aWorkSheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;

                }

                catch (Exception)
                {
                    // On a failed value write the method returns at once, so AutoFit is skipped
                    // and the sheet keeps whatever rows were already written.
                    return -1; //Framework error
                }
                // AutoFit runs only after both passes succeed, so column widths follow the final
                // captions and values.
                aWorkSheet.Columns.AutoFit();
            }
            // Reached after a full export and also when no sheet was returned.
            return 1;
        }
    }
}
