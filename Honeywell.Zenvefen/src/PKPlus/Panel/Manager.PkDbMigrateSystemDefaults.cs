/*
 * Moves panel settings out of a database file and into an in-memory FACP object. A query on the
 * System1 table returns Name/Value rows, and one switch on Name routes each Value string into a
 * single field under objFACP.systemConfigData, grouped as communicatorSettings, inputOutput,
 * generalSystemSettings, optionalModules and annBus. The data access object and the result set are
 * kept in the Manager fields dataAccessDBMigration and dsSystem, so they stay on the instance
 * after the call and are replaced by the next one. Type tests on Facp9050, Facp9200 and Facp9600
 * skip rows, remap values or clamp zone numbers for those models. objFACP is passed by ref but
 * never reassigned, so every change lands in the object the caller already holds.
 */
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System;
using System.Data;
using System.Configuration;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Copies each Name/Value row of the System1 table in the given database file into objFACP.
        /// Rows are applied in the order the query returns them, so any case that reads a value set
        /// by an earlier row depends on that order. Names with no case are ignored. Any exception
        /// stops the loop and is swallowed by the outer catch, so rows already applied stay in
        /// objFACP and later rows are skipped without notice.
        /// </summary>
        public void FillSystemDefaults(ref FACP objFACP, string strFileName)
        {
            // The connection setup and the query sit inside this try along with the row loop. If
            // opening the file or running the query throws, the method returns before any row is
            // read and objFACP is left exactly as the caller passed it in.
            try
            {
                // Every column is selected, but only Name and Value are read. A result table
                // without either column makes the DataRow indexer throw on the first row, which
                // ends the method before any field is set.
                string strSQL = "Select * from System1";
                // The configured ConnectionString value is used as a prefix, so it must end in a
                // form that accepts a following "Data Source=" clause, for example ending with a
                // semicolon.
                string strConn = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
                // The data access object goes into the dataAccessDBMigration field rather than a
                // local, so it stays reachable on this Manager after the method returns. Each call
                // overwrites it with one built for the new file name.
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SQLClient, strConn);
                // dsSystem is also an instance field that the next call overwrites. The loop reads
                // only Tables[0]. If that table has no rows, the loop body never runs and objFACP
                // keeps all its earlier values.
                dsSystem = dataAccessDBMigration.ExecuteDataSet(strSQL, CommandType.Text);

                // Every case reads row["Value"] through ToString(), so a DBNull value becomes an
                // empty string rather than null.
                foreach (DataRow row in dsSystem.Tables[0].Rows)
                    switch (row["Name"].ToString())
                    {
                        // The format text is stored as read, with no check against a list of
                        // allowed values. Only strFeatureValue changes; strFeatureValueDesc keeps
                        // whatever it held before, as in most single-assignment cases below.
                        case "CS1CommFormat":
                            // The member name communictaionFormat is spelled this way on the
                            // settings type, so it must be written exactly like this wherever it
                            // is used.
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = row["Value"].ToString();
                            break;
                        // Value and description are both written with the same four characters, so
                        // the two stay in step for either branch.
                        case "CS1TestTime":
                            // Expects at least five characters laid out as two hour digits, one
                            // separator and two minute digits. For example, "07:30" becomes "0730"
                            // and "00:00" becomes "0000". A shorter value makes Substring throw,
                            // which ends the whole fill through the outer catch.
                            if ((row["Value"].ToString().Substring(0, 2) == "00") && (row["Value"].ToString().Substring(3, 2) == "00"))
                            {
                                // The all-zero case writes the fixed text "0000" to both fields
                                // instead of joining substrings.
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue = "0000";
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValueDesc = "0000";
                            }
                            else
                            {
                                // Only the characters at index 2 and beyond index 4 are ignored,
                                // and the separator is never checked. For example, "12:45",
                                // "12.45" and "12345" all become "1245", and "07:30:00" becomes
                                // "0730".
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue = row["Value"].ToString().Substring(0, 2) + row["Value"].ToString().Substring(3, 2);
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValueDesc = row["Value"].ToString().Substring(0, 2) + row["Value"].ToString().Substring(3, 2);
                            }
                            // The value is never checked as a real time, so "99:99" is stored as
                            // "9999".
                            break;

                        // The comparisons are exact string matches, so "01" or " 1" falls through
                        // every branch and leaves the interval as it was.
                        case "CS1TestTimeInt":
                            // Maps the stored index to an hour count: 0 gives 24, 1 gives 12, 2
                            // gives 8 and 3 gives 6. Any other value leaves timeInterval as it
                            // was.
                            if (row["Value"].ToString() == "0")
                            {
                                // Only strFeatureValue is set here and in the three branches
                                // below. The interval's description is not updated to match the
                                // new hour count.
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = "24";
                            }
                            else if (row["Value"].ToString() == "1")
                            {
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = "12";
                            }
                            else if (row["Value"].ToString() == "2")
                            {
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = "8";
                            }
                            else if (row["Value"].ToString() == "3")
                            {
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = "6";
                            }
                            // No branch throws, so an unexpected index cannot end the fill early
                            // the way a short test-time value can.
                            break;

                        // CS1ReportStyle and CS2ReportStyle both write
                        // centralStation.reportingStyle, so whichever of the two rows comes later
                        // in the result set decides the value.
                        case "CS1ReportStyle":
                            // The style text is copied unchanged into the shared centralStation
                            // group, not into primaryCentralStation.
                            objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = row["Value"].ToString();
                            break;

                        // This mirrors CS1CommFormat but targets secondaryCentralStation, so the
                        // primary and secondary formats are set independently.
                        case "CS2CommFormat":
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = row["Value"].ToString();
                            break;
                        // The result goes into secondaryCentralStation.testStartTime. For example,
                        // "23:15" becomes "2315" in both the value and the description.
                        case "CS2TestTime":
                            // Uses the same HH?MM layout rule as CS1TestTime; a value shorter than
                            // five characters throws and ends the fill.
                            if ((row["Value"].ToString().Substring(0, 2) == "00") && (row["Value"].ToString().Substring(3, 2) == "00"))
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue = "0000";
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValueDesc = "0000";
                            }
                            else
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue = row["Value"].ToString().Substring(0, 2) + row["Value"].ToString().Substring(3, 2);
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValueDesc = row["Value"].ToString().Substring(0, 2) + row["Value"].ToString().Substring(3, 2);
                            }
                            // Failing input here ends the whole fill just as it does for
                            // CS1TestTime, so a bad secondary time also stops every row that comes
                            // after it.
                            break;

                        // The hour counts written below match the CS1 branches one for one, so
                        // index 2 gives "8" for both stations.
                        case "CS2TestTimeInt":
                            // Uses the same index-to-hours mapping as CS1TestTimeInt; values
                            // outside 0 to 3 leave the interval unchanged.
                            if (row["Value"].ToString() == "0")
                            {
                                // Only strFeatureValue is changed here and in the sibling
                                // branches, as in the primary-station case.
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = "24";
                            }
                            else if (row["Value"].ToString() == "1")
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = "12";
                            }
                            else if (row["Value"].ToString() == "2")
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = "8";
                            }
                            else if (row["Value"].ToString() == "3")
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = "6";
                            }
                            // Values outside "0" to "3" do not throw and let the loop go on to the
                            // next row.
                            break;

                        // This writes the same shared reportingStyle field as CS1ReportStyle.
                        case "CS2ReportStyle":
                            // Whichever row comes last in the result set decides reportingStyle,
                            // because the same field is written again here.
                            objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = row["Value"].ToString();
                            break;

                        case "BackupReporting":
                            // Backup reporting is a single value on centralStation and applies to
                            // both stations; it is copied as read.
                            objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue = row["Value"].ToString();
                            break;

                        case "PH1TTRotary":
                            // The raw value is written first, and the Facp9050 check below reads
                            // it back from the field rather than from the row, so the remap acts
                            // on the stored text.
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = row["Value"].ToString();
                            // On a Facp9050, a stored phone line value of "3" is replaced with
                            // "1". All other values are kept as read.
                            if (objFACP is Facp9050)
                            {
                                // This is an exact match on "3". A value such as "03" is kept as
                                // read even on a Facp9050.
                                if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue == "3")
                                {
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = "1";
                                }                                
                            }                            
                            break;

                        case "PH2TTRotary":
                            // The secondary phone line is written unconditionally first, so every
                            // panel type stores the row value before any model check.
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = row["Value"].ToString();
                            // Applies the same "3" to "1" replacement for the secondary line on a
                            // Facp9050.
                            if (objFACP is Facp9050)
                            {
                                // The remap reads the field just written. For example, a row value
                                // of "3" ends as "1" on a Facp9050 and stays "3" on other panels.
                                if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue == "3")
                                {
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = "1";
                                }
                            }                            
                            break;

                        case "Relay1Type":
                            // relays must already hold at least three entries; a shorter array
                            // throws and ends the fill.
                            objFACP.systemConfigData.inputOutput.relays[0].relayType.strFeatureValue = row["Value"].ToString();
                            // Relay indexes in the row names are one-based: Relay1Type fills
                            // relays[0].
                            break;

                        case "Relay2Type":
                            // Relay2Type fills the second entry, relays[1].
                            objFACP.systemConfigData.inputOutput.relays[1].relayType.strFeatureValue = row["Value"].ToString();
                            break;

                        case "Relay3Type":
                            // Relay3Type fills relays[2], the highest relay index this method
                            // touches.
                            objFACP.systemConfigData.inputOutput.relays[2].relayType.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC1Enable":
                            // nacs must hold at least two entries for the NAC1 and NAC2 cases, and
                            // four for NAC3 and NAC4 on panels other than Facp9050.
                            objFACP.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValue = row["Value"].ToString();
                            // NAC1 rows all go into nacs[0], so the number in the row name is one
                            // higher than the array index.
                            break;

                        case "NAC1SilInhibit":
                            // The one-minute silence inhibit value for the first NAC is copied
                            // unchanged.
                            objFACP.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC1AutoSil":
                            // autoSilence for nacs[0] is written for every panel type; only NAC3
                            // and NAC4 rows are filtered by model.
                            objFACP.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC1Coding":
                            // The coding text is stored as read, with no lookup into a description
                            // table.
                            objFACP.systemConfigData.inputOutput.nacs[0].coding.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC1Type":
                            // The type code goes into typeCode, a different member from the one
                            // the NAC1Sync_Type row fills.
                            objFACP.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC2Enable":
                            // NAC2 rows go into nacs[1] on every panel type, including the
                            // Facp9050.
                            objFACP.systemConfigData.inputOutput.nacs[1].nACEnabled.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC2SilInhibit":
                            // The second NAC's silence inhibit value is copied as read.
                            objFACP.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC2AutoSil":
                            // This mirrors NAC1AutoSil for the second NAC.
                            objFACP.systemConfigData.inputOutput.nacs[1].autoSilence.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC2Coding":
                            // The coding text for nacs[1] is stored without checks.
                            objFACP.systemConfigData.inputOutput.nacs[1].coding.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC2Type":
                            // The type code for the second NAC is copied as read.
                            objFACP.systemConfigData.inputOutput.nacs[1].typeCode.strFeatureValue = row["Value"].ToString();
                            break;

                        case "TroubleReminder":
                            // The trouble reminder setting is copied into generalSystemSettings
                            // with no model check.
                            objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue = row["Value"].ToString();
                            break;

                        case "PAS":
                            // The row name PAS fills positiveAlarmSequence under
                            // generalSystemSettings. This is a separate field from the zone97PAS
                            // setting that the zone rows fill.
                            objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = row["Value"].ToString();
                            break;

                        case "Presignal":
                            // The Presignal row fills alarmPresignal, which is separate from
                            // zone98PreSignal.
                            objFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = row["Value"].ToString();
                            break;

                        case "GeneralDelay":
                            // The general delay text is stored without checking its range.
                            objFACP.systemConfigData.generalSystemSettings.generalDelay.strFeatureValue = row["Value"].ToString();
                            break;

                        case "ACLoss":
                            // The ACLoss row fills acLossDelay as read.
                            objFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue = row["Value"].ToString();
                            break;

                        case "PrinterPC":
                            // Inside the foreach, continue skips straight to the next row. In this
                            // switch it has the same effect as break, and this field is left
                            // untouched on a Facp9050.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = row["Value"].ToString();
                            // On panels other than Facp9050 the value is copied as read into
                            // PCorPrinterInstalled.
                            break;

                        case "PrinterBaud":
                            // This skips the row on a Facp9050 in the same way as PrinterPC, so
                            // printerBaud keeps its earlier value on that model.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = row["Value"].ToString();
                            break;

                        case "ClockFormat":
                            // The clock format is copied as read for every panel type.
                            objFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue = row["Value"].ToString();
                            break;

                        case "TerminalMode":
                            // The terminal mode flag goes into optionalModules, not
                            // generalSystemSettings.
                            objFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = row["Value"].ToString();
                            break;

                        case "ACSMode":
                            // The ACS mode flag is also kept under optionalModules.
                            objFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = row["Value"].ToString();
                            break;

                        case "daylight_savings_time_start_month":
                            // The month is kept as text; there is no check that it is a real month
                            // or that it differs from the end month.
                            objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue = row["Value"].ToString();
                            break;

                        case "daylight_savings_time_end_month":
                            // The end month is stored independently of the start month.
                            objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue = row["Value"].ToString();
                            break;

                       case "daylight_savings_time_start_week":
                            // The start week is copied as read.
                            objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue = row["Value"].ToString();
                            break;

                        case "daylight_savings_time_end_week":
                            // The end week is copied as read.
                            objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue = row["Value"].ToString();
                            break;

                        case "daylight_savings_time_enable":
                            // The enable flag is stored separately from the month and week rows,
                            // so those values are kept even when the flag turns the feature off.
                            objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC1Silenceable":
                            // The silenceable flag for nacs[0] is written on every panel type.
                            objFACP.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValue = row["Value"].ToString();
                            break;

                        case "NAC2Silenceable":
                            // The silenceable flag for nacs[1] is written on every panel type.
                            objFACP.systemConfigData.inputOutput.nacs[1].silenceable.strFeatureValue = row["Value"].ToString();
                            break;

                        case "UdactInstalled":
                            // The row name UdactInstalled fills udactCommunicatorEnabled under
                            // optionalModules.
                            objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = row["Value"].ToString();
                            break;

                        case "Waterflow_retard_timer":
                            // The retard timer text is stored without conversion or a range check.
                            objFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC1Sync_Type":
                            // The sync type for nacs[0] goes into synchronizationType, not
                            // typeCode.
                            objFACP.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC2Sync_Type":
                            // The sync type for the second NAC is copied as read.
                            objFACP.systemConfigData.inputOutput.nacs[1].synchronizationType.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC3AutoSil":
                            // A Facp9050 ignores every NAC3 and NAC4 row, so nacs[2] and nacs[3]
                            // are never read or written for that model.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            // On panels other than Facp9050, this is the only path that writes
                            // nacs[2].autoSilence.
                            objFACP.systemConfigData.inputOutput.nacs[2].autoSilence.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC3Coding":
                            // The same Facp9050 skip keeps nacs[2].coding at its earlier value on
                            // that model.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[2].coding.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC3Enable":
                            // The NAC3 enable flag is ignored on a Facp9050 and copied as read
                            // elsewhere.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[2].nACEnabled.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC3Silenceable":
                            // This follows the same skip-then-copy pattern for the silenceable
                            // flag of nacs[2].
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[2].silenceable.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC3SilInhibit":
                            // The silence inhibit value for nacs[2] is skipped on a Facp9050.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC3Sync_Type":
                            // The sync type for nacs[2] is skipped on a Facp9050.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[2].synchronizationType.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC3Type":
                            // The type code for nacs[2] is skipped on a Facp9050.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[2].typeCode.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC4AutoSil":
                            // NAC4 rows fill nacs[3] and follow the same Facp9050 skip as the NAC3
                            // rows.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[3].autoSilence.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC4Coding":
                            // The coding value for nacs[3] is skipped on a Facp9050.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[3].coding.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC4Enable":
                            // The enable flag for nacs[3] is copied only on panels other than
                            // Facp9050.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[3].nACEnabled.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC4Silenceable":
                            // The silenceable flag for nacs[3] is copied only on panels other than
                            // Facp9050.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[3].silenceable.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC4SilInhibit":
                            // The silence inhibit value for nacs[3] is copied only on panels other
                            // than Facp9050.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC4Sync_Type":
                             // The sync type for nacs[3] is copied only on panels other than
                             // Facp9050.
                             if (objFACP is Facp9050)
                             {
                                 continue;
                             }
                            objFACP.systemConfigData.inputOutput.nacs[3].synchronizationType.strFeatureValue = row["Value"].ToString();
                            break;
                        case "NAC4Type":
                            // The type code for nacs[3] is copied only on panels other than
                            // Facp9050.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            objFACP.systemConfigData.inputOutput.nacs[3].typeCode.strFeatureValue = row["Value"].ToString();
                            break;
                        case "Waterflow_silenceable":
                            // This waterflow flag is set on every panel type and is separate from
                            // the waterflow retard timer.
                            objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue = row["Value"].ToString();
                            break;

                        case "Loop1Style":
                            // Loop style rows are applied to every panel type, with no model
                            // check.
                            objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = row["Value"].ToString();
                            break;

                        case "Loop2Style":
                            // Loop2Style fills loop2style as read.
                            objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue = row["Value"].ToString();
                            break;

                        case "Loop3Style":
                            // Loop3Style fills loop3style as read. There is no check of how many
                            // loops the panel type has.
                            objFACP.systemConfigData.generalSystemSettings.loop3style.strFeatureValue = row["Value"].ToString();
                            break;
                        // The ann80 and annSGPG cases apply only to a Facp9050 and are silently
                        // ignored for other panels. After the value is stored, the matching entry
                        // in udtDefault supplies the display text.
                        case "LockEnable":
                            if (objFACP is Facp9050)
                            {
                                // The value is stored before the lookup, so the loop compares the
                                // stored field with each udtDefault strVal.
                                objFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = row["Value"].ToString();
                                // If no udtDefault entry matches, strFeatureValueDesc keeps its
                                // previous text while strFeatureValue holds the new value.
                                for (int i = 0; i < objFACP.systemConfigData.annBus.ann80Options.lockEnable.udtDefault.Length; i++)
                                {
                                    // String == compares text exactly and is case sensitive, so
                                    // "y" does not match a strVal of "Y".
                                    if (objFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.ann80Options.lockEnable.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.ann80Options.lockEnable.udtDefault[i].strDesc;
                                        // Stopping at the first match means that if udtDefault
                                        // holds duplicate strVal entries, the earliest one
                                        // supplies the description.
                                        break;
                                    }
                                }
                            }
                            break;
                        case "AckEnable":
                            // The same store-then-look-up pattern fills ackEnable and its
                            // description; other panel types ignore the row.
                            if (objFACP is Facp9050)
                            {
                                objFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = row["Value"].ToString();
                                // If udtDefault is null, reading Length throws and ends the fill
                                // through the outer catch.
                                for (int i = 0; i < objFACP.systemConfigData.annBus.ann80Options.ackEnable.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.ann80Options.ackEnable.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.ann80Options.ackEnable.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "SilenceEnable":
                            if (objFACP is Facp9050)
                            {
                                // This is the same pattern again, for silenceEnable.
                                objFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = row["Value"].ToString();
                                for (int i = 0; i < objFACP.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "PiezoEnable":
                            if (objFACP is Facp9050)
                            {
                                // The row name PiezoEnable fills the annPiezo field and takes its
                                // description from annPiezo.udtDefault.
                                objFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = row["Value"].ToString();
                                for (int i = 0; i < objFACP.systemConfigData.annBus.ann80Options.annPiezo.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.ann80Options.annPiezo.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.ann80Options.annPiezo.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "ResetEnable":
                            if (objFACP is Facp9050)
                            {
                                // The row name ResetEnable fills resetEnable, again only on a
                                // Facp9050.
                                objFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = row["Value"].ToString();
                                for (int i = 0; i < objFACP.systemConfigData.annBus.ann80Options.resetEnable.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.ann80Options.resetEnable.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.ann80Options.resetEnable.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "DrillEnable":
                            if (objFACP is Facp9050)
                            {
                                // The row name DrillEnable fills drillEnable, looked up the same
                                // way as the other ann80Options flags.
                                objFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = row["Value"].ToString();
                                for (int i = 0; i < objFACP.systemConfigData.annBus.ann80Options.drillEnable.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.ann80Options.drillEnable.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.ann80Options.drillEnable.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "PrinterSupervision":
                            if (objFACP is Facp9050)
                            {
                                // The annSGPG cases use the same store-then-look-up pattern, but
                                // they fill annBus.annSGPG rather than ann80Options.
                                objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = row["Value"].ToString();
                                for (int i = 0; i < objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "AnnSerialBaud":
                            if (objFACP is Facp9050)
                            {
                                // The baud text must match a strVal in serialBaud.udtDefault
                                // exactly, or the description keeps its earlier text.
                                objFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = row["Value"].ToString();
                                for (int i = 0; i < objFACP.systemConfigData.annBus.annSGPG.serialBaud.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.annSGPG.serialBaud.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.annSGPG.serialBaud.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "AnnSerialBits":
                            if (objFACP is Facp9050)
                            {
                                // The data bits setting is looked up in its own udtDefault table.
                                objFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = row["Value"].ToString();
                                for (int i = 0; i < objFACP.systemConfigData.annBus.annSGPG.serialBits.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.annSGPG.serialBits.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.annSGPG.serialBits.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "AnnStopBits":
                            if (objFACP is Facp9050)
                            {
                                // The stop bits setting is looked up in its own udtDefault table.
                                objFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = row["Value"].ToString();
                                for (int i = 0; i < objFACP.systemConfigData.annBus.annSGPG.stopBits.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.annSGPG.stopBits.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.annSGPG.stopBits.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "AnnParityBits":
                            if (objFACP is Facp9050)
                            {
                                // The parity setting is looked up in its own udtDefault table.
                                objFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = row["Value"].ToString();
                                for (int i = 0; i < objFACP.systemConfigData.annBus.annSGPG.parityBits.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.annSGPG.parityBits.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.annSGPG.parityBits.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "AnnOptionPrinter":
                            if (objFACP is Facp9050)
                            {
                                // The stored value is inverted: "0" becomes "1" and "1" becomes
                                // "0". Other values pass through unchanged. The description lookup
                                // below runs after the swap, so it matches the inverted value.
                                objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = row["Value"].ToString();

                                // swap since we are using this file from GSS data base
                                if (objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == "0")
                                {
                                    // For example, a stored "0" becomes "1" here, and the lookup
                                    // then searches udtDefault for "1".
                                    objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = "1";
                                }
                                else  if (objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == "1")
                                {
                                    // The else-if is needed because a value just changed to "1"
                                    // must not be swapped back to "0" in the same pass.
                                    objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = "0";
                                }


                                // For a value other than "0" or "1", such as "2", the lookup runs
                                // on the untouched text.
                                for (int i = 0; i < objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault.Length; i++)
                                {
                                    if (objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue ==
                                        objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[i].strDesc;
                                        break;
                                    }
                                }
                            }
                            break;
                        case "AnnSPGTimer":
                            if (objFACP is Facp9050)
                            {
                                // The raw timer value doubles as its description; there is no
                                // lookup through udtDefault.
                                objFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = row["Value"].ToString();
                                // Writing the same text to both fields keeps the shown timer equal
                                // to the stored one.
                                objFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "AnnBusEnabled":
                            if (objFACP is Facp9050)
                            {
                                // Only the Facp9050 reads this row; other panels keep their
                                // earlier AnnBusEnable value.
                                objFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = row["Value"].ToString();
                                // This loop does not break on a match, so if udtDefault holds
                                // several entries with the same strVal, the last one sets the
                                // description.
                                for (int i = 0; i < objFACP.systemConfigData.annBus.AnnBusEnable.udtDefault.Length; i++)
                                {
                                    // Each entry is compared in turn, with no early exit.
                                    if (objFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue ==
                                         objFACP.systemConfigData.annBus.AnnBusEnable.udtDefault[i].strVal)
                                    {
                                        objFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc =
                                                objFACP.systemConfigData.annBus.AnnBusEnable.udtDefault[i].strDesc;
                                    }
                                }
                            }
                            break;

                        case "PanelID":
                            // The panel id is copied as read; its description is not updated.
                            objFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue = row["Value"].ToString();
                            break;

                        case "CS1Phone":
                            // Both the value and the description take the raw phone text, with no
                            // reformatting or length check.
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = row["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc = row["Value"].ToString();
                            break;

                        case "CS1Account":
                            // The account code also fills both fields with the same text.
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue = row["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc = row["Value"].ToString();
                            break;

                        case "CS2Phone":
                            // The secondary phone number follows the same both-fields rule as
                            // CS1Phone.
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = row["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc = row["Value"].ToString();
                            break;

                        case "CS2Account":
                            // The secondary account code follows the same both-fields rule as
                            // CS1Account.
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue = row["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc = row["Value"].ToString();
                            break;

                        case "CommEnableDisable":
                            // The row name CommEnableDisable fills centralStationReporting on the
                            // shared centralStation group.
                            objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue = row["Value"].ToString();
                            break;

                        case "CommInstalled":
                            // The row name CommInstalled fills the communicator field as read.
                            objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = row["Value"].ToString();
                            break;


                        case "TroubleCallLimit":
                            // The trouble call limit is copied as read.
                            objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = row["Value"].ToString();
                            break;

                        case "Banner":
                            // Later UserBanner and UserBanner2 rows test this field, and only the
                            // exact text "0" makes them blank the banner lines.
                            objFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue = row["Value"].ToString();
                            break;

                        case "UserBanner":
                            // Depends on the Banner row having been applied earlier. If Banner has
                            // not been seen yet, bannerType still holds its earlier value and
                            // decides whether the text is kept.
                            if (objFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "0")
                            {
                                // When bannerType is "0", the row's text is thrown away and both
                                // fields become empty strings, with no padding.
                                objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = "";
                                objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc = row["Value"].ToString();
                                // The text is padded with spaces to 20 characters, for example
                                // "LOBBY" becomes "LOBBY" followed by 15 spaces. Text longer than
                                // 20 characters is left as is, since PadRight never truncates.
                                if (objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Length == 20)
                                {
                                    //Do nothing
                                }
                                else
                                {
                                    // Both fields start from the same text, so they have the same
                                    // length and both end at 20 characters. For example, a DBNull
                                    // value reads as "" and is stored as 20 spaces.
                                    objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.PadRight(20, ' ');
                                    objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue.PadRight(20, ' ');

                                }
                            }
                            break;

                        case "ST1Phone":
                            // Service terminal numbers fill both value and description with the
                            // same raw text.
                            objFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = row["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc = row["Value"].ToString();
                            break;

                        case "ST2Phone":
                            // The second service terminal number follows the same both-fields
                            // rule.
                            objFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = row["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc = row["Value"].ToString();
                            break;


                        case "RingCount1":
                            // The row name RingCount1 fills noOfRings on centralStation as read.
                            objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = row["Value"].ToString();
                            break;

                        case "MasterPassword":
                            // The stored text fills both value and description of masterPassword
                            // unchanged.
                            objFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue = row["Value"].ToString();
                            objFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValueDesc = row["Value"].ToString();
                            break;

                        case "FirePassword":
                            // The row name FirePassword fills programmingPassword, again setting
                            // both fields to the same text.
                            objFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue = row["Value"].ToString();
                            objFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValueDesc = row["Value"].ToString();
                            break;

                        case "BeeperNumber":
                            // The beeper number is kept under primaryCentralStation and fills both
                            // fields.
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.strFeatureValue = row["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.strFeatureValueDesc = row["Value"].ToString();
                            break;

                        case "NAC1Zone0":
                            // For the Facp9050, Facp9200 and Facp9600, the value "255" clears the
                            // zone to an empty string. On other panels, "255" is stored as read.
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                // Both fields are emptied, so nothing shows for this zone slot.
                                objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc = "";
                            }
                            else
                            {
                                // The text in the 255 test must match exactly. For example, " 255"
                                // takes this branch, and on a Facp9050 it then parses as 255 and
                                // is replaced with "0".
                                objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc = row["Value"].ToString();
                                // On a Facp9050, a numeric zone above 19 is replaced. For this
                                // first zone slot the replacement is "0", while the other slots
                                // are cleared to "". A non-numeric value throws inside the inner
                                // try and is kept unchanged.
                                if (objFACP is Facp9050)
                                {
                                    // The length check avoids calling Convert on an empty string,
                                    // which would throw a FormatException.
                                    if (objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue.Length > 0)
                                    {
                                        try
                                        {
                                            // Convert.ToInt32 accepts a sign and surrounding
                                            // spaces, so "-5" parses and is kept, being not above
                                            // 19. A number too large for int throws
                                            // OverflowException, which the inner catch absorbs.
                                            int conv_default = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue);
                                            if (conv_default > 19)
                                            {
                                                // For example, "20" becomes "0" in both fields,
                                                // while "19" is kept as read.
                                                objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue = "0";
                                                objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc = "0";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // no need to worry just continue
                                        }
                                    }
                                }
                            }
                            break;

                        case "NAC1Zone1":
                            // Row suffixes count from zero while the zone fields count from one,
                            // so NAC1Zone1 fills zone2 and NAC1Zone4 fills zone5.
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc = "";
                            }
                            else
                            {
                                // On a panel other than those three, "255" is stored here as read.
                                objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc = row["Value"].ToString();
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue.Length > 0)
                                    {
                                        try
                                        {
                                            // Unlike the outer catch, this inner try catches
                                            // conversion errors locally, so a non-numeric zone
                                            // does not end the fill.
                                            int conv_default = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue);
                                            if (conv_default > 19)
                                            {
                                                // Unlike zone1, an out-of-range zone2 through zone5
                                                // is cleared to an empty string instead of "0".
                                                objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue = "";
                                                objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc = "";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // no need to worry just continue
                                        }
                                    }
                                }
                            }
                            break;

                        case "NAC1Zone2":
                            // NAC1Zone2 fills zone3 of nacs[0] with the same 255 and range rules
                            // as zone2.
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc = row["Value"].ToString();
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue.Length > 0)
                                    {
                                        try
                                        {
                                            int conv_default = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue);
                                            if (conv_default > 19)
                                            {
                                                // For example, on a Facp9050 the value "25" ends as
                                                // an empty zone3.
                                                objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue = "";
                                                objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc = "";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // no need to worry just continue
                                        }
                                    }
                                }
                            }
                            break;

                        case "NAC1Zone3":
                            // NAC1Zone3 fills zone4 of nacs[0].
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc = row["Value"].ToString();
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue.Length > 0)
                                    {
                                        try
                                        {
                                            int conv_default = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue);
                                            if (conv_default > 19)
                                            {
                                                objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue = "";
                                                objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc = "";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // no need to worry just continue
                                        }
                                    }
                                }
                            }
                            break;

                        case "NAC1Zone4":
                            // NAC1Zone4 fills zone5, the last zone slot of nacs[0].
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc = row["Value"].ToString();
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue.Length > 0)
                                    {
                                        try
                                        {
                                            int conv_default = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue);
                                            if (conv_default > 19)
                                            {
                                                objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue = "";
                                                objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc = "";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // no need to worry just continue
                                        }
                                    }
                                }
                            }
                            break;

                        case "NAC2Zone0":
                            // NAC2 zone rows repeat the NAC1 rules on nacs[1], with the suffix
                            // shifted by one in the same way.
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValueDesc = row["Value"].ToString();
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValue.Length > 0)
                                    {
                                        try
                                        {
                                            int conv_default = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValue);
                                            if (conv_default > 19)
                                            {
                                                // As with NAC1Zone0, the first zone slot falls back
                                                // to "0" when the value is above 19.
                                                objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValue = "0";
                                                objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValueDesc = "0";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // no need to worry just continue
                                        }
                                    }
                                }
                            }
                            break;

                        case "NAC2Zone1":
                            // NAC2Zone1 fills nacs[1].zone2. On a Facp9050 an out-of-range number
                            // clears it to "".
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValueDesc = row["Value"].ToString();
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValue.Length > 0)
                                    {
                                        try
                                        {
                                            int conv_default = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValue);
                                            if (conv_default > 19)
                                            {
                                                objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValue = "";
                                                objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValueDesc = "";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // no need to worry just continue
                                        }
                                    }
                                }
                            }
                            break;

                        case "NAC2Zone2":
                            // NAC2Zone2 fills nacs[1].zone3.
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValueDesc = row["Value"].ToString();
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue.Length > 0)
                                    {
                                        try
                                        {
                                            int conv_default = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue);
                                            if (conv_default > 19)
                                            {
                                                objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue = "";
                                                objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValueDesc = "";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // no need to worry just continue
                                        }
                                    }
                                }
                            }
                            break;

                        case "NAC2Zone3":
                            // NAC2Zone3 fills nacs[1].zone4.
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValueDesc = row["Value"].ToString();
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValue.Length > 0)
                                    {
                                        try
                                        {
                                            int conv_default = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValue);
                                            if (conv_default > 19)
                                            {
                                                objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValue = "";
                                                objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValueDesc = "";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // no need to worry just continue
                                        }
                                    }
                                }
                            }
                            break;

                        case "NAC2Zone4":
                            // NAC2Zone4 fills nacs[1].zone5. Like the other NAC2 zone rows, it
                            // runs on every panel type.
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValueDesc = row["Value"].ToString();
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValue.Length > 0)
                                    {
                                        try
                                        {
                                            int conv_default = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValue);
                                            if (conv_default > 19)
                                            {
                                                objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValue = "";
                                                objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValueDesc = "";
                                            }
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                }
                            }
                            break;

                        case "NAC3Zone0":
                            // The Facp9050 exits here, so the later 255 test only ever applies to
                            // the Facp9200 and Facp9600, and no upper bound of 19 is applied to
                            // NAC3 or NAC4 zones.
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValueDesc = "";
                            }
                            else
                            {
                                // On a Facp9200 or Facp9600 this branch takes anything but the
                                // exact text "255"; on other panels, "255" itself is stored here.
                                objFACP.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "NAC3Zone1":
                            // The remaining NAC3 zone rows follow the same skip-then-clear
                            // pattern, each filling the next zone slot of nacs[2].
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "NAC3Zone2":
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "NAC3Zone3":
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "NAC3Zone4":
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "NAC4Zone0":
                            // NAC4 zone rows apply the NAC3 rules to nacs[3].
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValueDesc = "";
                            }
                            else
                            {
                                // Any value, numeric or not, is stored here without conversion, so
                                // no inner try is needed.
                                objFACP.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "NAC4Zone1":
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "NAC4Zone2":
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "NAC4Zone3":
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "NAC4Zone4":
                            if (objFACP is Facp9050)
                            {
                                continue;
                            }
                            if (row["Value"].ToString() == "255" && ((objFACP is Facp9050) || (objFACP is Facp9200) || (objFACP is Facp9600)))
                            {
                                objFACP.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValue = "";
                                objFACP.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValueDesc = row["Value"].ToString();
                            }
                            break;

                        case "UserBanner2":
                            // bannerType is read here and not set, so a Banner row that comes
                            // after UserBanner2 does not undo or redo this choice.
                            if (objFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "0")
                            {
                                // When bannerType is "0", both banner lines are emptied, because
                                // UserBanner runs the same test on bannerText1.
                                objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = "";
                                objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc = "";
                            }
                            else
                            {
                                objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = row["Value"].ToString();
                                objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc = row["Value"].ToString();
                                // Uses the same padding rule as UserBanner: shorter text is padded
                                // to 20 characters and longer text is kept whole. It also depends
                                // on Banner being applied first.
                                if (objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Length == 20)
                                {
                                    //Do nothing
                                }
                                else
                                {
                                    objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue.PadRight(20, ' ');
                                    objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.PadRight(20, ' ');                                  
                                }
                            }
                            break;

                        // Zone97PAS, Zone98Pre and Zone99Future write the same fields as
                        // Zone17PAS, Zone18Pre and Zone19Future on a Facp9050. On that model,
                        // whichever of the paired rows comes later wins.
                        case "Zone97PAS":
                            // This row is applied on every panel type, while its Zone17PAS partner
                            // is applied only on a Facp9050.
                            objFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = row["Value"].ToString();                           
                            break;

                        case "Zone98Pre":
                            // The pre-signal setting for zone98 is copied as read.
                            objFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = row["Value"].ToString();
                            break;

                        case "Zone99Future":
                            // The row name Zone99Future fills zone99TwoStage.
                            objFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = row["Value"].ToString();
                            break;

                        // The Zone17, Zone18 and Zone19 rows are used only on a Facp9050, where
                        // they fill the zone97, zone98 and zone99 settings.
                        case "Zone17PAS":
                            if (objFACP is Facp9050)
                            {
                                // On any panel other than Facp9050 this row changes nothing.
                                objFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = row["Value"].ToString();
                            }                                 
                            break;

                        case "Zone18Pre":
                            if (objFACP is Facp9050)
                            {
                                // This is the Facp9050-only source for zone98PreSignal.
                                objFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = row["Value"].ToString();
                            }                                 
                            break;

                        case "Zone19Future":
                            if (objFACP is Facp9050)
                            {
                                // This is the Facp9050-only source for zone99TwoStage.
                                objFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = row["Value"].ToString();
                            }                            
                            break;
                            
                        // Matching on a string switch is case sensitive, so a name such as "pas"
                        // or "Banner " with a trailing space lands here and changes nothing.
                        default:
                            break;

                    }


            }
            catch (Exception Ex)
            {
                // Only the message text is captured. The caller gets no signal that the fill
                // stopped early.
                string s = Ex.Message.ToString();
            }
        }

    }
}
