/*
 * Gives a panel object readable descriptions for its configuration option values, and loads custom
 * adjectives and nouns from a database file into the panel. FillDescriptionSystemDefaults goes
 * through the panel's central station, primary and secondary communicator, general, optional
 * module and input/output options. For each option it looks up the current value in that option's
 * own table of value/description pairs and copies the matching description next to the value. Some
 * options are skipped or limited depending on the panel's subtype. FillAdjectiveNoun reads rows
 * from the given file through the data access layer and adds each row's text to the panel's
 * adjective or noun list according to its type column. Both methods change the passed panel in
 * place and also replace the dataAccessDBMigration and dsAdjectiveNoun fields that the rest of
 * Manager shares.
 */
using System;
using System.Data;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Configuration;
using System.Windows.Forms;
using Honeywell.Zenvefen.PSTools.Globals;
using System.Xml.Schema;
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Set the Descriptions in the support strings for the cs options
        /// For Ex: 0 -valID - False desc.
        /// </summary>
        /// <param name="objFACP">Panel whose option descriptions are set</param>
        public void FillDescriptionSystemDefaults(ref FACP objFACP)
        {
            // Every lookup runs inside one try with an empty catch. Any exception ends the whole
            // method at that point, for example a null udtDefault table (reading Length on null
            // throws) or a nacs or relays array shorter than the loops below expect. The lookups
            // after the failing one are then not made, their descriptions keep their earlier
            // values, and the caller gets no sign that anything stopped early.
            try
            {
                // One index is shared by every lookup loop below. Each for statement resets it to
                // 0, so nothing carries over from one option to the next. After a break it holds
                // the matched position, but no code reads it afterwards.
                int iCounter = 0;
                //For reporting
                
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault.Length; iCounter++)
                {
                    // Every block in this method follows the same pattern: a linear search of the
                    // option's udtDefault table for the entry whose strVal equals the option's
                    // current strFeatureValue. For example, with a table of {"0","False"} and
                    // {"1","True"} and a current value of "1", index 0 fails, index 1 matches, and
                    // the description becomes "True".
                    if(objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[iCounter].strVal)
                    {
                     // This is the only write in the block. If no entry matches, or the table is
                     // empty, strFeatureValueDesc is left exactly as it was before the call, so a
                     // stale or empty description is kept rather than cleared.
                     objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[iCounter].strDesc;
                     // Stopping at the first match means that when a table holds the same strVal
                     // twice, the earlier entry's description is used. The zone lookups at the end
                     // of the method behave differently.
                     break;
                    }
                }
                
                //For Communicator
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault.Length; iCounter++)
                {
                    // The communicator lookup runs before the "01" check below, so the table is
                    // searched with the value as stored, including "01".
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[iCounter].strDesc;
                        break;
                    }
                }
                // This step runs after the lookup and overrides it. A stored "01" becomes value
                // "1" with description "True", whatever the table gave for "01" and even if the
                // table had no "01" entry. Values such as "0" or "1" are not touched and keep the
                // description found in the table. Code that later reads this option sees "1",
                // never "01". Moving this check above the loop would make the loop search with "1"
                // and take that table entry's description instead of "True".
                if (objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue == "01")
                {
                    // Value and description are rewritten together so that they stay consistent.
                    // Changing only the value would leave the description that was found for "01".
                    objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = "1";
                    objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = "True";
                }

                //For CS Backup Reporting 
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault.Length; iCounter++)
                {
                    // Each lookup reads and writes only its own option, so the blocks do not
                    // depend on each other's results. The one exception is the communicator
                    // normalization, which must follow its own lookup. Order still decides which
                    // options are done when an exception cuts the method short.
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault[iCounter].strDesc;
                        break;
                    }
                }

                //No Of Rings
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.udtDefault.Length; iCounter++)
                {
                    // The ring count is matched as a stored value against the table's strVal
                    // entries, not by numeric comparison. A value that is written differently from
                    // the table entry, even if it means the same number, gets no description.
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.udtDefault[iCounter].strDesc;
                        break;
                    }
                }
                // For a Facp9050 panel the panel ID lookup is not made, so its panelId description
                // keeps whatever value it had. Every other panel type gets this lookup, including
                // types not named anywhere in this method.
                if(!(objFACP is Facp9050))
                {
                    //For Panel ID
                    for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.centralStation.panelId.udtDefault.Length; iCounter++)
                    {
                        if(objFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue== objFACP.systemConfigData.communicatorSettings.centralStation.panelId.udtDefault[iCounter].strVal)
                        {
                            objFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.panelId.udtDefault[iCounter].strDesc;
                            break;
                        }
                    }
                }

                //Reporting Style
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault.Length; iCounter++)
                {
                    // The reporting style and trouble call limit lookups below read the same
                    // centralStation group as the blocks above and have no type guard. Every panel
                    // type gets them.
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[iCounter].strDesc;
                        break;
                    }
                }

                //for tcLimit
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.udtDefault.Length; iCounter++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue == objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.udtDefault[iCounter].strDesc;
                        break;
                    }
                }
                
                //For Primary Communicator Format
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault.Length; iCounter++)
                {
                    // The primary and secondary sections each have their own option objects with
                    // their own udtDefault tables, and each is looked up separately. The same
                    // stored value can therefore receive different descriptions in the two
                    // sections if their tables differ. Note the member is spelled
                    // communictaionFormat, and that spelling must be kept when the code is
                    // changed.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[iCounter].strDesc;
                        break;
                    }
                }

                //Test Start Time
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.udtDefault.Length; iCounter++)
                {
                    // Test start times and time intervals are matched the same way as the other
                    // options. A stored time is described only if it appears in the table written
                    // exactly as the table writes it.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue == objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.udtDefault[iCounter].strDesc;
                        break;
                    }
                }

                //Time Interval
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault.Length; iCounter++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue == objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[iCounter].strDesc;
                        break;
                    }
                }

                //For Primary Phone Line

                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault.Length; iCounter++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue == objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[iCounter].strDesc;
                        break;
                    }
                }
                //Secondary Phone Line
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault.Length; iCounter++)
                {
                    // The secondary phone line is looked up after the primary one, but the two are
                    // independent. A failure in one section does not reset descriptions already
                    // set in the other, though it does stop everything after it.
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue == objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[iCounter].strDesc;
                        break;
                    }
                }

                //Secondary Communication Format
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault.Length; iCounter++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[iCounter].strDesc;
                        break;
                    }
                }

                //Secondary Test Start Time
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.udtDefault.Length; iCounter++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue == objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.udtDefault[iCounter].strDesc;
                        break;
                    }
                }

                //Secondary Time Interval
                for (iCounter = 0; iCounter < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault.Length; iCounter++)
                {
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue == objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault[iCounter].strDesc;
                        break;
                    }
                }
                

                //Generic Settings -AC Loss Delay
                for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.acLossDelay.udtDefault.Length; iCounter++)
                {
                    // From here on the lookups read generalSystemSettings instead of
                    // communicatorSettings. AC loss delay and the general options that follow have
                    // no panel-type guard, apart from the loop, PC/printer and printer baud
                    // blocks.
                    if (objFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.acLossDelay.udtDefault[iCounter].strVal)
                    {
                       
                            objFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.acLossDelay.udtDefault[iCounter].strDesc;
                            break;
                    
                    }
                }

                //For Gen Settings

               //1) Banner Type
                for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.bannerType.udtDefault.Length; iCounter++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.bannerType.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.bannerType.udtDefault[iCounter].strDesc;
                        break;
                    }
                }

                //2) Pre signal
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.alarmPresignal.udtDefault.Length; iCounter++)
                {
                    if (objFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.alarmPresignal.udtDefault[iCounter].strVal)
                    {
                        objFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.alarmPresignal.udtDefault[iCounter].strDesc;
                        break;
                    }
                }
                  //3) Clock Format
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.clockFormat.udtDefault.Length; iCounter++)
                  {
                      if (objFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.clockFormat.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.clockFormat.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }
                  //4) Daylight Savings End Month
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault.Length; iCounter++)
                  {
                      // Daylight saving month and week values are matched as stored text. For
                      // example, "3" and "03" would be different keys unless the table lists both.
                      // The communicator "01" handling above shows that differences in how values
                      // are written matter here.
                      if (objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }
                  //5) Daylight Savings End Week
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault.Length; iCounter++)
                  {
                      if (objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }
                  //6) Daylight Savings Enable/Disable
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault.Length; iCounter++)
                  {
                      if (objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }
                  //7) Daylight Savings Start Month
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault.Length; iCounter++)
                  {
                      if (objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }
                  //8) Daylight Savings Start Week
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault.Length; iCounter++)
                  {
                      if (objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }

                  //9) loop1_style
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.loop1style.udtDefault.Length; iCounter++)
                  {
                      // Loop 1 style is looked up for every panel type. Loops 2 and 3 below depend
                      // on the panel's runtime type.
                      if (objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.loop1style.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.loop1style.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }
                  // Loop 2 style is described only when the panel is a Facp9600, or a type derived
                  // from it, because is also matches subclasses. For any other panel the
                  // loop2style description keeps its earlier value.
                  if (objFACP is Facp9600)
                  {
                      //10) loop2_style
                      for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.loop2style.udtDefault.Length; iCounter++)
                      {
                          if (objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.loop2style.udtDefault[iCounter].strVal)
                          {
                              objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.loop2style.udtDefault[iCounter].strDesc;
                              break;
                          }
                      }
                  }
                  // Loop 3 style is described for the four types listed here and their subclasses.
                  // The Facp9600 check above and this one are separate tests. A panel in this list
                  // gets the loop 2 lookup only if it is also a Facp9600, and a plain Facp9600
                  // gets loop 2 but not loop 3.
                  if (objFACP is Facp9900 || objFACP is FacpES50 || objFACP is FacpES200 || objFACP is FacpES1000)
                  {
                      //11) loop3_style
                      for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.loop3style.udtDefault.Length; iCounter++)
                      {
                          if (objFACP.systemConfigData.generalSystemSettings.loop3style.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.loop3style.udtDefault[iCounter].strVal)
                          {
                              objFACP.systemConfigData.generalSystemSettings.loop3style.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.loop3style.udtDefault[iCounter].strDesc;
                              break;
                          }
                      }
                  }

                  //PC-OR-PRINTER
                  if (!(objFACP is Facp9050))
                  {
                      // The PC-or-printer option is looked up for every panel type except
                      // Facp9050.
                      for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault.Length; iCounter++)
                      {
                          if (objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault[iCounter].strVal)
                          {
                              objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault[iCounter].strDesc;
                              break;
                          }
                      }
                  }

                  //positiveAlarmSequence
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.udtDefault.Length; iCounter++)
                  {
                      if (objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }

                  
                  if (!(objFACP is Facp9050))
                  {
                      // The printer baud lookup runs only for non-9050 panels. The outer check
                      // already excludes Facp9050 before the loop starts.
                      for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.printerBaud.udtDefault.Length; iCounter++)
                      {
                          if (objFACP is Facp9050)
                              break;
                          if (objFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.printerBaud.udtDefault[iCounter].strVal)
                          {
                              objFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.printerBaud.udtDefault[iCounter].strDesc;
                              break;
                          }
                      }
                  }

                  //Trouble Reminder Enabled
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault.Length; iCounter++)
                  {
                      // Trouble reminder and the two waterflow options have no type guard and are
                      // looked up for every panel, including Facp9050.
                      if (objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }

                  //Waterflow Device Silenceable
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault.Length; iCounter++)
                  {
                      if (objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }

                  //Waterflow Retard
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.generalSystemSettings.waterflowRetard.udtDefault.Length; iCounter++)
                  {
                      if (objFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue == objFACP.systemConfigData.generalSystemSettings.waterflowRetard.udtDefault[iCounter].strVal)
                      {
                          objFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.waterflowRetard.udtDefault[iCounter].strDesc;
                          break;
                      }
                  }

                  //Acsa and Terminal Mode
                  if (!(objFACP is Facp9050))
                  {
                      // The three optional module lookups (ACS mode, terminal mode and UDACT
                      // communicator) are each placed under their own separate Facp9050 test. Each
                      // test is evaluated independently, so for a Facp9050 all three descriptions
                      // are left unchanged.
                      for (iCounter = 0; iCounter < objFACP.systemConfigData.optionalModules.acsModeEnabled.udtDefault.Length; iCounter++)
                      {
                          if (objFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue == objFACP.systemConfigData.optionalModules.acsModeEnabled.udtDefault[iCounter].strVal)
                          {
                              objFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc = objFACP.systemConfigData.optionalModules.acsModeEnabled.udtDefault[iCounter].strDesc;
                              break;
                          }
                      }
                  }
                  if (!(objFACP is Facp9050))
                  {
                      for (iCounter = 0; iCounter < objFACP.systemConfigData.optionalModules.terminalModeEnabled.udtDefault.Length; iCounter++)
                      {
                          if (objFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue == objFACP.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[iCounter].strVal)
                          {
                              objFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc = objFACP.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[iCounter].strDesc;
                              break;
                          }
                      }
                  }

                  //Udact Communicator Enabled
                  if (!(objFACP is Facp9050))
                  {
                      for (iCounter = 0; iCounter < objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault.Length; iCounter++)
                      {
                          if (objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue == objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[iCounter].strVal)
                          {
                              objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc = objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[iCounter].strDesc;
                              break;
                          }
                      }
                  }

                  //IO Settings NAC-4

                  for (int nacCount = 0; nacCount < 4; nacCount++)
                  {
                      // For a Facp9050 the loop stops when nacCount reaches 2, so only NACs at
                      // index 0 and 1 are described. Other panels get indexes 0 through 3. The
                      // nacs array must therefore hold at least 2 or 4 entries respectively. With
                      // fewer, indexing throws, and the empty catch skips all remaining NAC, relay
                      // and zone lookups.
                      if(objFACP is Facp9050 && nacCount ==2)
                      break;
                       //Auto Silence
                       for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.nacs[nacCount].autoSilence.udtDefault.Length; iCounter++)
                       {
                           // Each NAC index runs the same seven lookups in order: auto silence,
                           // coding, enabled, one-minute silence inhibit, silenceable,
                           // synchronization and type code. Each one indexes nacs[nacCount] afresh
                           // and works only on that NAC's own option objects.
                           if (objFACP.systemConfigData.inputOutput.nacs[nacCount].autoSilence.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[nacCount].autoSilence.udtDefault[iCounter].strVal)
                           {
                               objFACP.systemConfigData.inputOutput.nacs[nacCount].autoSilence.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[nacCount].autoSilence.udtDefault[iCounter].strDesc;
                               break;
                           }
                       }

                       //Coding
                       for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.nacs[nacCount].coding.udtDefault.Length; iCounter++)
                       {
                           // Coding is matched per NAC, so two NACs with the same stored coding
                           // value can get different descriptions if their tables differ.
                           if (objFACP.systemConfigData.inputOutput.nacs[nacCount].coding.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[nacCount].coding.udtDefault[iCounter].strVal)
                           {
                               objFACP.systemConfigData.inputOutput.nacs[nacCount].coding.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[nacCount].coding.udtDefault[iCounter].strDesc;
                               break;
                           }
                       }

                       //Nac Enabled
                       for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.nacs[nacCount].nACEnabled.udtDefault.Length; iCounter++)
                       {
                           if (objFACP.systemConfigData.inputOutput.nacs[nacCount].nACEnabled.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[nacCount].nACEnabled.udtDefault[iCounter].strVal)
                           {
                               objFACP.systemConfigData.inputOutput.nacs[nacCount].nACEnabled.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[nacCount].nACEnabled.udtDefault[iCounter].strDesc;
                               break;
                           }
                       }

                       //Onemin
                       for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.nacs[nacCount].oneminuteSilenceInhibit.udtDefault.Length; iCounter++)
                       {
                           if (objFACP.systemConfigData.inputOutput.nacs[nacCount].oneminuteSilenceInhibit.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[nacCount].oneminuteSilenceInhibit.udtDefault[iCounter].strVal)
                           {
                               objFACP.systemConfigData.inputOutput.nacs[nacCount].oneminuteSilenceInhibit.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[nacCount].oneminuteSilenceInhibit.udtDefault[iCounter].strDesc;
                               break;
                           }
                       }

                       //Silenceable

                       for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.nacs[nacCount].silenceable.udtDefault.Length; iCounter++)
                       {
                           if (objFACP.systemConfigData.inputOutput.nacs[nacCount].silenceable.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[nacCount].silenceable.udtDefault[iCounter].strVal)
                           {
                               objFACP.systemConfigData.inputOutput.nacs[nacCount].silenceable.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[nacCount].silenceable.udtDefault[iCounter].strDesc;
                               break;
                           }
                       }
                       //Synchronization
                       for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.nacs[nacCount].synchronizationType.udtDefault.Length; iCounter++)
                       {
                           if (objFACP.systemConfigData.inputOutput.nacs[nacCount].synchronizationType.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[nacCount].synchronizationType.udtDefault[iCounter].strVal)
                           {
                               objFACP.systemConfigData.inputOutput.nacs[nacCount].synchronizationType.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[nacCount].synchronizationType.udtDefault[iCounter].strDesc;
                               break;
                           }
                       }
                       //TypeCode
                       for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.nacs[nacCount].typeCode.udtDefault.Length; iCounter++)
                       {
                           if (objFACP.systemConfigData.inputOutput.nacs[nacCount].typeCode.strFeatureValue == objFACP.systemConfigData.inputOutput.nacs[nacCount].typeCode.udtDefault[iCounter].strVal)
                           {
                               objFACP.systemConfigData.inputOutput.nacs[nacCount].typeCode.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.nacs[nacCount].typeCode.udtDefault[iCounter].strDesc;
                               break;
                           }
                       }
               }

                  //IO Settings relays 1-3
                  for (int relayCount = 0; relayCount < 3; relayCount++)
                  {
                      //Relay Type
                      for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.relays[relayCount].relayType.udtDefault.Length; iCounter++)
                      {
                          // Relays 0 through 2 are described for every panel type, with no
                          // Facp9050 limit like the one the NACs have. The relays array therefore
                          // needs at least three entries, or the exception skips the zone lookups
                          // that follow.
                          if (objFACP.systemConfigData.inputOutput.relays[relayCount].relayType.strFeatureValue == objFACP.systemConfigData.inputOutput.relays[relayCount].relayType.udtDefault[iCounter].strVal)
                          {
                              objFACP.systemConfigData.inputOutput.relays[relayCount].relayType.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.relays[relayCount].relayType.udtDefault[iCounter].strDesc;
                              break;
                          }
                      }
                  }
                  
                    //Zone 97-PAS
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.zone97PAS.udtDefault.Length; iCounter++)
                  {
                      // Unlike the earlier blocks, the zone lookups have no break. They scan the
                      // whole table, and each match overwrites the description, so with duplicate
                      // strVal entries the last one wins. For example, entries {"1","A"} then
                      // {"1","B"} with a value of "1" leave "B". The operands are swapped compared
                      // with the other blocks, which does not change the result of the equality.
                      if (objFACP.systemConfigData.inputOutput.zone97PAS.udtDefault[iCounter].strVal == objFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue)
                      {
                          objFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone97PAS.udtDefault[iCounter].strDesc;
                      }
                  }
                  //Zone 98-PreSignal
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.zone98PreSignal.udtDefault.Length; iCounter++)
                  {
                      // Zone 98 uses the same full-scan, last-match rule, and an unmatched value
                      // leaves its description unchanged.
                      if (objFACP.systemConfigData.inputOutput.zone98PreSignal.udtDefault[iCounter].strVal == objFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue)
                      {
                          objFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone98PreSignal.udtDefault[iCounter].strDesc;
                      }
                  }

                  //Zone 99-TwoStage
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.zone99TwoStage.udtDefault.Length; iCounter++)
                  {
                      // Zone 99 is looked up the same way, scanning its whole table.
                      if (objFACP.systemConfigData.inputOutput.zone99TwoStage.udtDefault[iCounter].strVal == objFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue)
                      {
                          objFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone99TwoStage.udtDefault[iCounter].strDesc;
                      }
                  }
                  //Zone 94-Suite Silence
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault.Length; iCounter++)
                  {
                      // Zone 94 follows the same pattern, with no panel-type guard on any of the
                      // zone lookups.
                      if (objFACP.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault[iCounter].strVal == objFACP.systemConfigData.inputOutput.zone94SuiteSilence.strFeatureValue)
                      {
                          objFACP.systemConfigData.inputOutput.zone94SuiteSilence.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault[iCounter].strDesc;
                      }
                  }
                  //Zone 95-Cut-off Active Zone
                  for (iCounter = 0; iCounter < objFACP.systemConfigData.inputOutput.zone95COActiveZone.udtDefault.Length; iCounter++)
                  {
                      // Zone 95 is the last lookup. Reaching the end of this loop means every
                      // option above was processed without an exception.
                      if (objFACP.systemConfigData.inputOutput.zone95COActiveZone.udtDefault[iCounter].strVal == objFACP.systemConfigData.inputOutput.zone95COActiveZone.strFeatureValue)
                      {
                          objFACP.systemConfigData.inputOutput.zone95COActiveZone.strFeatureValueDesc = objFACP.systemConfigData.inputOutput.zone95COActiveZone.udtDefault[iCounter].strDesc;
                      }
                  }

            }
            catch(Exception)
            {

            }

        }

        public int Extract9050EventCodes(EventCodes[] primaryEventCodes, EventCodes[] secondaryEventCodes)
        {
            return 0;
        }

        /// <summary>
        /// This method reads the custom adjectives and nouns from the given database file into the FACP object
        /// </summary>
        /// <param name="objFACP">Panel that receives the adjectives and nouns</param>
        /// <param name="strFileName">Database file to read</param>
        /// <returns></returns>
        public int FillAdjectiveNoun(ref FACP objFACP,string strFileName)
        {
            //Select Adjective and Noun from Custom_Adjective_Noun
            string strSqlStatement = "Select * from Custom_Adjective_Noun";

            // The connection string is built by joining the app setting text directly to "Data
            // Source=" and the file name, with nothing placed between them. The setting must
            // therefore end with its own separator. For example, "Provider=P;" plus "db.mdb" gives
            // "Provider=P;Data Source=db.mdb". A null setting would simply be treated as empty by
            // string concatenation.
            string strConnectionString = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
            // This replaces the shared dataAccessDBMigration field with a new OleDb data access
            // object for this file on every call. Other Manager code that uses the field
            // afterwards works against the most recently opened file.
            dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionString);
            // The query result is stored in the shared dsAdjectiveNoun field rather than in a
            // local variable, so it stays available to the rest of the class after this method
            // returns.
            dsAdjectiveNoun = dataAccessDBMigration.ExecuteDataSet(strSqlStatement, CommandType.Text);
            // Only the first table of the result is read, and its rows are handled in the order
            // the query returned them.
            foreach (DataRow row in dsAdjectiveNoun.Tables[0].Rows)
            {
                if (row["Adjective/Noun"] == "")
                {
                    return 0;
                }
                // The Type column is compared as text after ToString. "0" adds the row to
                // adjectives, "1" adds it to nouns, and any other value, including a DBNull (whose
                // ToString is an empty string), skips the row. The lists are not cleared first, so
                // a second call appends the same entries again, and duplicate rows are added each
                // time they occur.
                if (row["Type"].ToString() == "0")
                {
                    // The stored text is the column value's ToString. The whole cell, including
                    // any spaces, becomes one list entry.
                    objFACP.deviceConfigData.adjectives.Add(row["Adjective/Noun"].ToString());
                }
                else if (row["Type"].ToString() == "1")
                {
                    objFACP.deviceConfigData.nouns.Add(row["Adjective/Noun"].ToString());
                }
            }
            // Both exits return 0, so the return value carries no row count or status. A caller
            // can only see the effect in the panel's adjective and noun lists.
            return 0;
        }
      
    }
}
