/*
 * Turns the coded settings of one uploaded panel object into display text. It works through
 * communicator, input/output, general, Lite Connect, optional-module, annunciator-bus, device and
 * function-key settings in a fixed order, all inside one method of the partial Manager class. Each
 * setting pairs a stored code with a table of allowed entries. Depending on the setting, the code
 * is looked up in that table, copied raw, or mapped from "1" and "0" to fixed words. Checks on the
 * FACP subtype, intRevisionID and PanelRevisionId decide which sections run, and several steps
 * rewrite stored codes as well as descriptions, so later steps read values that earlier steps may
 * have changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region methods

        /// <summary>
        /// Fills the readable description (strFeatureValueDesc) beside each setting of an uploaded
        /// panel. For most settings it looks up the stored value (strFeatureValue) in that
        /// setting's table of allowed entries (udtDefault) and copies the matching entry's strDesc.
        /// Free-text and numeric settings get their raw value copied as the description. Returns 0
        /// when every section completes and -1 if any exception is thrown. Sections that ran before
        /// the exception keep the descriptions they filled. The object is passed by ref because
        /// some branches call fillFacpWithFactoryDefaultsSecondaryAnnBus, which also takes it by
        /// ref.
        /// </summary>
        public int FillUploadedFacpWithDescription(ref FACP objFacp)
        {
            // The try covers the whole method, so one missing sub-object or short array in any
            // section stops every later section. The caller only sees -1, with no detail about
            // which section failed.
            try
            {
                #region Central Station Reporting

                // In the usual lookup pattern, the first entry whose strVal equals the stored
                // value supplies the description. If no entry matches, the description is left as
                // it was. A null stored value matches only an entry whose strVal is also null,
                // because string == compares by value and treats two nulls as equal.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault.Length; i++)
                {
                    // Worked example of the lookup: with a stored value of "2" and a table whose
                    // strVal entries are "0", "1" and "2", the first two passes fail and the third
                    // matches at i = 2, so that entry's strDesc becomes the description. The
                    // comparison is ordinal and case-sensitive, so "02" does not match "2". An
                    // empty table skips the loop and leaves the description alone. A null table
                    // throws at Length, which ends the whole method with -1.
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[i].strVal)
                    {
                        // Only the description field is written here. strFeatureValue keeps the
                        // uploaded code, so the value and its text stay paired.
                        objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[i].strDesc;
                        // The break makes the first match win. If a table listed the same strVal
                        // twice, the earlier entry's strDesc is used and the later entry is never
                        // read. Most lookups below follow this rule.
                        break;
                    }
                }

                #endregion

                #region Central Station Secondary Phone Supervison
                // Secondary phone supervision is described only for revision IDs 5 and 6. On other
                // revisions its description is left untouched.
                if (objFacp.intRevisionID == 6 || objFacp.intRevisionID == 5)
                {
                    // With an empty supervision table no pass runs, so the factory-default filler
                    // inside is not called even when the stored value is null, and the description
                    // keeps whatever it held before.
                    for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.udtDefault.Length; i++)
                    {
                        // in case secondaryPhoneSupervision is not in the file, Set it to Factory default Description
                        if (objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == null)
                        {
                            // When the value is missing this calls the factory-default filler. The
                            // comparison just below runs in the same pass, so it can match the
                            // value the filler may have set.
                            fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objFacp);
                        }
                        // After a filler call, this comparison reads strFeatureValue again through
                        // objFacp, which the ref parameter lets the filler replace or update. If
                        // the value is still null, only an entry whose strVal is null can match,
                        // and the null check calls the filler again on the next pass.
                        if (objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }
                #endregion

                #region Central Station Communicator
                // The communicator lookup falls back to the first entry. Every non-matching pass
                // writes entry 0's strDesc, and a match overwrites that text and stops the loop.
                // Example: a value of "3" against strVal entries "0" and "1" ends with entry 0's
                // text, and a value of "1" ends with entry 1's text. An empty table skips the
                // loop, so udtDefault[0] is never read and the description is unchanged.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[i].strDesc;
                        break;
                    }
                    else
                        objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[0].strDesc;
                }
                #endregion

                #region Central Station

                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.udtDefault[i].strDesc;
                    }
                    else
                        objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.udtDefault[0].strDesc;

                }

                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.udtDefault[i].strDesc;
                    }
                    else
                        objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.udtDefault[0].strDesc;

                }

                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.udtDefault[i].strDesc;
                    }
                    else
                        objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.udtDefault[0].strDesc;
                }

                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.udtDefault[i].strDesc;
                    }
                    else
                        objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.udtDefault[0].strDesc;
                }

                // Backup reporting and the settings that follow (reporting style, the two gains,
                // Ethernet supervision, test interval and DHCP) use the first-match lookup with no
                // fallback. An unknown code leaves the description the object already carried.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault[i].strDesc;
                        break;
                    }
                }

                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[i].strDesc;
                        break;
                    }
                }

                // Gain codes are matched as text, not as numbers. A stored "5" does not match a
                // table entry "05", and in that case the description stays as it was.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain.udtDefault[i].strDesc;
                        break;
                    }
                }

                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain.udtDefault[i].strDesc;
                        break;
                    }
                }

                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault[i].strDesc;
                        break;
                    }
                }

                // The test interval is a table choice, while the test time of day is copied raw
                // further down. The two are separate fields and are handled separately.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval.udtDefault[i].strDesc;
                        break;
                    }
                }

                // DHCP gets only a description here. The IP, DNS, gateway and subnet fields copied
                // below are shown raw whether this flag is on or off.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.strFeatureValue == objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.udtDefault[i].strDesc;
                        break;
                    }
                }

                // Panel ID and the two service terminals are described for every model except the
                // 9050. On the 9050 their descriptions are not set here.
                if (!(objFacp is Facp9050))
                {
                    // These are free-form values, so the description is the stored text itself
                    // rather than a table lookup.
                    objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue;
                    // On panels other than the 9050, a null panel ID or terminal value gives a
                    // null description, because the value is copied as it stands with no
                    // substitute text.
                    objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue;
                    objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue;
                }

                // The IP, cellular, call-limit, ring-count and network address fields are
                // free-form. Their stored text is shown as-is for every model.
                objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue;
                // Call limit and ring count are numeric settings, but they are copied as text with
                // no range or format check, so whatever digits were uploaded appear unchanged.
                objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue;
                // Network addresses are not parsed or validated. The description is the same
                // string as the stored address, and since strings are immutable, later changes to
                // one field do not alter the other.
                objFacp.systemConfigData.communicatorSettings.centralStation.ip_address.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.ip_address.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.centralStation.ip_DNS.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.ip_DNS.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.centralStation.gateway_address.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.gateway_address.strFeatureValue;

                // The APN and subnet mask are copied as text for every model, with no check
                // against the DHCP setting or the communicator type.
                objFacp.systemConfigData.communicatorSettings.centralStation.apn.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.apn.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.centralStation.subnet_mask.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.subnet_mask.strFeatureValue;

                // The dial prefixes for both phone lines are copied verbatim, so a prefix holding
                // spaces or punctuation keeps them in its description.
                objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_prefix.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_prefix.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_prefix.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_prefix.strFeatureValue;

                // The IDs of both stations are shown raw before either station's table lookups
                // run. The lookups below do not touch these fields.
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.central_station_id.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.central_station_id.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.location_id.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.location_id.strFeatureValue;

                // The secondary station's ID fields are copied here and again after its format
                // lookup. Both copies read the same stored value, so the result is the same.
                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.central_station_id.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.central_station_id.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.location_id.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.location_id.strFeatureValue;

                // The primary station's format, phone line, interval and path type each use the
                // first-match table lookup. An unknown code leaves its description unchanged.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault.Length; i++)
                {
                    // The format code is looked up in the primary station's own table. The
                    // secondary station uses its own table below, so a code described for one
                    // station is not automatically described for the other.
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strDesc;
                        break;
                    }
                }
                // Account code, phone number and test start time are free text. Their descriptions
                // are the stored strings, and null stays null.
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.central_station_id.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.central_station_id.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.location_id.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.location_id.strFeatureValue;

                // The phone line choice uses the first-match lookup. If no entry matches, the
                // previous description remains, which may not agree with the stored code.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue == objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[i].strDesc;
                        break;
                    }
                }

                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue == objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[i].strDesc;
                        break;
                    }
                }

                // COMM_PATHS_TYPE is matched against its own table. An unmatched code keeps the
                // earlier description.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == objFacp.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.udtDefault[i].strDesc;
                        break;
                    }
                }


                // Each event code has an Active and a Restoral value. Both are shown raw, one pair
                // per entry of eventCodes.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    // Example: with three event codes, indexes 0 to 2 each get their Active and
                    // Restoral descriptions set to the stored codes. An empty array skips the
                    // loop. A null array throws at Length and ends the method with -1, leaving the
                    // secondary station and all later sections undescribed.
                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                }


                // The secondary station uses the same lookups as the primary, against its own
                // tables.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault.Length; i++)
                {
                    // The secondary station's format is matched against the secondary table only.
                    // An unknown code here does not fall back to the primary's description.
                    if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[i].strDesc;
                        break;
                    }
                }
                // The secondary station's free-text fields are copied raw, in the same way as the
                // primary's.
                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.location_id.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.location_id.strFeatureValue;
                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.central_station_id.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.central_station_id.strFeatureValue;

                // The secondary phone line lookup works like the primary's, with the first match
                // winning.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue == objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[i].strDesc;
                        break;
                    }
                }

                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue == objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault[i].strDesc;
                        break;
                    }
                }

                // The secondary path type is looked up in the secondary station's own table.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.udtDefault[i].strDesc;
                        break;
                    }
                }


                // The secondary station's event codes are shown raw, in the same way as the
                // primary's.
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {
                    // The secondary station's eventCodes length is read on its own, so the two
                    // stations may hold different numbers of event codes without affecting each
                    // other.
                    objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                }

                #endregion

                #region Input Output

                // Each relay's type is looked up in that relay's own table. Relays can therefore
                // carry different allowed sets.
                for (int i = 0; i < objFacp.systemConfigData.inputOutput.relays.Length; i++)
                {
                    // Here the operands are in the opposite order from the communicator lookups.
                    // String == gives the same result either way. A relay whose type matches
                    // nothing keeps its old description, and an empty relays array skips this
                    // whole block.
                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.relays[i].relayType.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.relays[i].relayType.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.relays[i].relayType.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.relays[i].relayType.udtDefault[j].strDesc;
                            break;
                        }
                    }
                }

                // For each NAC, every enumerated option is looked up in its own table. The zone
                // assignments below are shown as raw numbers.
                for (int i = 0; i < objFacp.systemConfigData.inputOutput.nacs.Length; i++)
                {
                    // Each NAC option is matched on its own, so an unknown code in one option does
                    // not stop the other options of the same NAC from being described. A null nacs
                    // array throws at Length and ends the method with -1.
                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].autoSilence.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[i].autoSilence.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].autoSilence.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    // The coding lookup uses the same first-match rule against this NAC's own
                    // coding table.
                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].coding.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[i].coding.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].coding.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].coding.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].nACEnabled.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[i].nACEnabled.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].nACEnabled.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    // The silence-inhibit time is a table choice here, not a raw number, so only
                    // times listed in the table get a description.
                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].SilenceInhibitTime.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[i].SilenceInhibitTime.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].SilenceInhibitTime.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].SilenceInhibitTime.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].SilenceInhibitTime.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].silenceable.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[i].silenceable.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].silenceable.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    // Synchronization type is matched against this NAC's own table.
                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].synchronizationType.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[i].synchronizationType.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].synchronizationType.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].typeCode.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[i].typeCode.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].typeCode.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    // The walk-test option is looked up in the same way. The MNS options follow
                    // only when the model check allows them.
                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].nacWalktest.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.nacs[i].nacWalktest.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].nacWalktest.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].nacWalktest.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].nacWalktest.udtDefault[j].strDesc;
                            break;
                        }
                    }
                    // The MNS activate and override options exist on every model except the 9050.
                    // On the 9050 they are left untouched.
                    if (!(objFacp is Facp9050))
                    {
                        //in case nACMNSActivate has a null value,loop automatically picks up the first element
                        for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].nACMNSActivate.udtDefault.Length; j++)
                        {
                            // A missing value is replaced with the first table entry, and the
                            // entry's strVal is written back into strFeatureValue. Later code that
                            // reads the value therefore sees a real code instead of null.
                            if (objFacp.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValue == null)
                            {
                                // Because the null test comes first, a null value always takes
                                // entry j = 0, and the loop stops on that first pass. Example: a
                                // null value with strVal entries "0" and "1" becomes "0" with
                                // entry 0's text. An empty table means no pass runs, so the value
                                // stays null and its description is untouched.
                                objFacp.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValue = objFacp.systemConfigData.inputOutput.nacs[i].nACMNSActivate.udtDefault[j].strVal;
                                objFacp.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].nACMNSActivate.udtDefault[j].strDesc;
                                break;
                            }
                            else if (objFacp.systemConfigData.inputOutput.nacs[i].nACMNSActivate.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValue)
                            {
                                objFacp.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].nACMNSActivate.udtDefault[j].strDesc;
                                break;
                            }
                        }

                        //in case nACMNSOverride has a null value,loop automatically picks up the first element
                        for (int j = 0; j < objFacp.systemConfigData.inputOutput.nacs[i].nACMNSOverride.udtDefault.Length; j++)
                        {
                            // The override is checked separately from the activate setting, so one
                            // can be defaulted while the other keeps its uploaded code.
                            if (objFacp.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValue == null)
                            {
                                objFacp.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValue = objFacp.systemConfigData.inputOutput.nacs[i].nACMNSOverride.udtDefault[j].strVal;
                                objFacp.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].nACMNSOverride.udtDefault[j].strDesc;
                                break;
                            }
                            else if (objFacp.systemConfigData.inputOutput.nacs[i].nACMNSOverride.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValue)
                            {
                                objFacp.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].nACMNSOverride.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }

                    // On 9050, 9200 and 9600 panels a zone slot holding "255" is cleared to an
                    // empty string, so the slot shows blank. On other models "255" stays and is
                    // shown as the number 255.
                    if (objFacp.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue == "255")
                    {
                        // Only the exact text "255" is cleared, so "0255" or " 255" stay as
                        // stored. The clearing rewrites strFeatureValue, not just the description,
                        // so the object holds the blank value afterwards.
                        if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue = "";
                        }
                    }
                    // The description is taken after the possible clearing, so it always matches
                    // the final value.
                    objFacp.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue;

                    // The second to fifth zone slots repeat the same test one slot at a time, so
                    // each slot is cleared or kept independently of the others.
                    if (objFacp.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue == "255")
                    {
                        if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue = "";
                        }
                    }
                    // A null zone value is not "255", so it is never cleared, and its description
                    // becomes null.
                    objFacp.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue;

                    if (objFacp.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue == "255")
                    {
                        if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue = "";
                        }
                    }
                    objFacp.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue;

                    if (objFacp.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue == "255")
                    {
                        if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue = "";
                        }
                    }
                    objFacp.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue;

                    if (objFacp.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue == "255")
                    {
                        if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                        {
                            objFacp.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue = "";
                        }
                    }
                    objFacp.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue;
                }

                // Each zone's type, message and enabled state are looked up in per-zone tables.
                // The zone message is skipped on the 9050.
                for (int i = 0; i < objFacp.systemConfigData.inputOutput.zone.Length; i++)
                {
                    // Zone type is matched against the zone's own table. An unknown type keeps the
                    // old description.
                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.zone[i].zoneType.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.zone[i].zoneType.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone[i].zoneType.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    if (!(objFacp is Facp9050))
                    {
                        for (int j = 0; j < objFacp.systemConfigData.inputOutput.zone[i].zoneMessage.udtDefault.Length; j++)
                        {
                            if (objFacp.systemConfigData.inputOutput.zone[i].zoneMessage.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.zone[i].zoneMessage.strFeatureValue)
                            {
                                objFacp.systemConfigData.inputOutput.zone[i].zoneMessage.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone[i].zoneMessage.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }


                    // The enabled flag is described from its table, not by the "1"/"0" rule used
                    // for devices later.
                    for (int j = 0; j < objFacp.systemConfigData.inputOutput.zone[i].zoneEnabled.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.inputOutput.zone[i].zoneEnabled.udtDefault[j].strVal == objFacp.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue)
                        {
                            objFacp.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone[i].zoneEnabled.udtDefault[j].strDesc;
                            break;
                        }
                    }
                    // zoneNumber is the 0-based position in the array. For example, the third zone
                    // gets 2.
                    objFacp.systemConfigData.inputOutput.zone[i].zoneNumber = i;
                }

                // The special zones (non-alarm, 97 PAS, 98 pre-signal, 99 two-stage, 94 suite
                // silence, 95 CO active) each hold a single value looked up in its own table.
                for (int i = 0; i < objFacp.systemConfigData.inputOutput.NonAlarmZone.udtDefault.Length; i++)
                {
                    // Each special zone has its own table, so the same code can read differently
                    // in two of them, and an unknown code leaves only that zone's description
                    // unchanged.
                    if (objFacp.systemConfigData.inputOutput.NonAlarmZone.udtDefault[i].strVal == objFacp.systemConfigData.inputOutput.NonAlarmZone.strFeatureValue)
                    {
                        objFacp.systemConfigData.inputOutput.NonAlarmZone.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.NonAlarmZone.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (int i = 0; i < objFacp.systemConfigData.inputOutput.zone97PAS.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.inputOutput.zone97PAS.udtDefault[i].strVal == objFacp.systemConfigData.inputOutput.zone97PAS.strFeatureValue)
                    {
                        objFacp.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone97PAS.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (int i = 0; i < objFacp.systemConfigData.inputOutput.zone98PreSignal.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.inputOutput.zone98PreSignal.udtDefault[i].strVal == objFacp.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue)
                    {
                        objFacp.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone98PreSignal.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (int i = 0; i < objFacp.systemConfigData.inputOutput.zone99TwoStage.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.inputOutput.zone99TwoStage.udtDefault[i].strVal == objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue)
                    {
                        objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone99TwoStage.udtDefault[i].strDesc;
                        break;
                    }
                }
                for (int i = 0; i < objFacp.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault[i].strVal == objFacp.systemConfigData.inputOutput.zone94SuiteSilence.strFeatureValue)
                    {
                        objFacp.systemConfigData.inputOutput.zone94SuiteSilence.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault[i].strDesc;
                        break;
                    }
                }
                // The CO active zone lookup closes the input/output section. No model check guards
                // any of these special zones, so every model needs these sub-objects present.
                for (int i = 0; i < objFacp.systemConfigData.inputOutput.zone95COActiveZone.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.inputOutput.zone95COActiveZone.udtDefault[i].strVal == objFacp.systemConfigData.inputOutput.zone95COActiveZone.strFeatureValue)
                    {
                        objFacp.systemConfigData.inputOutput.zone95COActiveZone.strFeatureValueDesc = objFacp.systemConfigData.inputOutput.zone95COActiveZone.udtDefault[i].strDesc;
                        break;
                    }
                }

                #endregion

                #region General System Settings

                // Loop 1 style is described for all models. Loop 2 and loop 3 style depend on the
                // model checks below.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.loop1style.udtDefault.Length; i++)
                {
                    // Loop 1 style is looked up for all models, so every model needs a loop1style
                    // object with a table.
                    if (objFacp.systemConfigData.generalSystemSettings.loop1style.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.loop1style.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop1style.udtDefault[i].strDesc;
                        break;
                    }
                }

                // Loop 2 style is only available for one module panels (ES1000 and PKP9600)
                if ((objFacp is Facp9600) || (objFacp is FacpES1000))
                {
                    // Loop 2 style is looked up only for the 9600 and ES1000. On other models its
                    // description stays as it was.
                    for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.loop2style.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.generalSystemSettings.loop2style.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.loop2style.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop2style.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }
                // Loop 3 style and panel language are filled only for the 9900, ES50, ES200 and
                // ES1000.
                if ((objFacp is Facp9900) || (objFacp is FacpES50) || (objFacp is FacpES200) || (objFacp is FacpES1000))
                {
                    // Loop 3 style uses its own table. A model outside this check keeps whatever
                    // loop 3 description it had.
                    for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.loop3style.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.generalSystemSettings.loop3style.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.loop3style.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.loop3style.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop3style.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    // Panel language shares the loop 3 model check, so models outside it keep
                    // their prior language description.
                    for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.PanelLanguage.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.generalSystemSettings.PanelLanguage.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.PanelLanguage.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.PanelLanguage.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.PanelLanguage.udtDefault[i].strDesc;
                            break;
                        }
                    }

                }


                // The banner type, clock format and daylight-saving fields use plain table lookups
                // for every model.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.bannerType.udtDefault.Length; i++)
                {
                    // The banner type is described from a table, while the two banner text lines
                    // are copied raw further down.
                    if (objFacp.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.bannerType.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.bannerType.udtDefault[i].strDesc;
                        break;
                    }
                }

                // The clock format is matched as text against its own table, with no parsing of
                // the code.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.clockFormat.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.clockFormat.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.clockFormat.udtDefault[i].strDesc;
                        break;
                    }
                }


                // Month and week codes are matched as text against their own tables. No date
                // calculation is done, so the description is just the matching entry's text.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault[i].strDesc;
                        break;
                    }
                }

                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault[i].strDesc;
                        break;
                    }
                }

                // The enable flag is described separately from the start and end fields. All five
                // fields are filled whether daylight saving is on or off.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault[i].strDesc;
                        break;
                    }
                }

                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault[i].strDesc;
                        break;
                    }
                }

                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault[i].strDesc;
                        break;
                    }
                }
                // The PC/printer, baud and MNS override settings are skipped on the 9050.
                if (!(objFacp is Facp9050))
                {
                    // On a 9200 whose value is "5", the special case fires on the first pass (i =
                    // 0) and breaks, so the table is never consulted. With an empty table no pass
                    // runs, so "N/A" is not set even for "5".
                    for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault.Length; i++)
                    {
                        if (objFacp is Facp9200)
                        {
                            // On a 9200, a stored "5" is shown as "N/A" whatever the table says.
                            // This check runs before the table comparison on each pass, so it wins
                            // over any matching entry.
                            if (objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue == "5")
                            {
                                objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc = "N/A";
                                break;
                            }
                        }
                        // On models other than the 9200, or on a 9200 whose value is not "5", this
                        // is the ordinary first-match lookup.
                        if (objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    // The printer baud code has its own table. It is separate from the annunciator
                    // serial baud handled later, which has a 9050-specific rewrite.
                    for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.printerBaud.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.printerBaud.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.printerBaud.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    if (!(objFacp is Facp9050))
                    {

                        // Here the description is written before the value. Both come from entry
                        // i, which is entry 0 for a null value, so the order does not change the
                        // result. An empty table leaves a null value null.
                        for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault.Length; i++)
                        {
                            // A missing MNS override takes the first table entry for both value
                            // and description, and the loop stops there.
                            if (objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue == null)
                            {
                                objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault[i].strDesc;
                                objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue = objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault[i].strVal;
                                break;
                            }
                            else if (objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault[i].strVal == objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue)
                            {
                                objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault[i].strDesc;
                                break;
                            }
                        }
                    }

                }
                #endregion

                #region General System Settings-Panel

                // The trouble reminder, waterflow, 4XTM, remote sync and battery charger settings
                // use plain table lookups.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault.Length; i++)
                {
                    // The trouble reminder setting uses the first-match lookup.
                    if (objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[i].strDesc;
                        break;
                    }
                }

                // The waterflow silenceable setting is described from its own table.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault[i].strDesc;
                        break;
                    }
                }

                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault[i].strDesc;
                        break;
                    }
                }

                // Fourxtm is matched against its own table like the other panel options.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.Fourxtm.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.Fourxtm.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.Fourxtm.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.Fourxtm.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.Fourxtm.udtDefault[i].strDesc;
                        break;
                    }
                }

                // Remote sync is looked up the same way. An unknown code keeps the earlier
                // description.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.RemoteSync.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.RemoteSync.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.RemoteSync.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.RemoteSync.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.RemoteSync.udtDefault[i].strDesc;
                        break;
                    }
                }

                // The battery charger setting uses the first-match lookup.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.BatteryCharger.udtDefault.Length; i++)
                {
                    if (objFacp.systemConfigData.generalSystemSettings.BatteryCharger.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.BatteryCharger.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.BatteryCharger.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.BatteryCharger.udtDefault[i].strDesc;
                        break;
                    }
                }

                // Exactly two entries of each Aux settings array are read, so each array must hold
                // at least two. Only "1" shows "True". Any other value, including null, shows
                // "False".
                for (int i = 0; i < 2; i++) // Bolt#238445:161-Aux Audio-True/False-Not populating the status descriptions of Aux Audio Seetings
                {
                    // The element is copied to a local variable and then stored back. This makes
                    // the change land in the array whether FeatureMap is a value type or a
                    // reference type.
                    FeatureMap obj = objFacp.systemConfigData.generalSystemSettings.Aux1Settings[i];
                    // Example: Aux1Settings values of "1" and null become "True" and "False". Only
                    // the exact text "1" gives True, so "01", " 1" or "True" all show False.
                    if (obj.strFeatureValue == "1")
                        obj.strFeatureValueDesc = "True";
                    else
                        obj.strFeatureValueDesc = "False";
                    // If Aux1Settings has fewer than two entries, reading index 1 throws
                    // IndexOutOfRangeException. The catch returns -1 and every later section,
                    // including Aux2 and Aux3, is skipped.
                    objFacp.systemConfigData.generalSystemSettings.Aux1Settings[i] = obj;
                }

                for (int i = 0; i < 2; i++)
                {
                    FeatureMap obj = objFacp.systemConfigData.generalSystemSettings.Aux2Settings[i];
                    // Aux2 follows the same rule as Aux1, and also needs at least two entries.
                    if (obj.strFeatureValue == "1")
                        obj.strFeatureValueDesc = "True";
                    else
                        obj.strFeatureValueDesc = "False";
                    objFacp.systemConfigData.generalSystemSettings.Aux2Settings[i] = obj;
                }

                for (int i = 0; i < 2; i++)
                {
                    FeatureMap obj = objFacp.systemConfigData.generalSystemSettings.Aux3Settings[i];
                    // Aux3 follows the same rule. Its two descriptions are written back at index i
                    // just below.
                    if (obj.strFeatureValue == "1")
                        obj.strFeatureValueDesc = "True";
                    else
                        obj.strFeatureValueDesc = "False";
                    objFacp.systemConfigData.generalSystemSettings.Aux3Settings[i] = obj;
                }

                // The delay, timer, banner text and password fields are shown as their stored
                // text.
                objFacp.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue;

                // The alarm presignal value is copied as text, while the zone98PreSignal lookup
                // above is a separate table-described field.
                objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue;

                // The banner text lines are shown as typed. A null line gives a null description.
                objFacp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue;

                objFacp.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue;

                // Delay and timer values are copied raw, with no unit or range added to the text.
                objFacp.systemConfigData.generalSystemSettings.generalDelay.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.generalDelay.strFeatureValue;

                objFacp.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue;

                // DelayTimer, SuiteSilenceTimer and SuiteResoundTimer are raw copies, shown
                // exactly as stored.
                objFacp.systemConfigData.generalSystemSettings.DelayTimer.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.DelayTimer.strFeatureValue;

                objFacp.systemConfigData.generalSystemSettings.SuiteSilenceTimer.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.SuiteSilenceTimer.strFeatureValue;

                objFacp.systemConfigData.generalSystemSettings.SuiteResoundTimer.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.SuiteResoundTimer.strFeatureValue;

                // Control module auto-silence uses the plain table lookup.
                for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.udtDefault.Length; i++)
                {
                    // Control module auto-silence is table-described, unlike the timer values
                    // around it.
                    if (objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.udtDefault[i].strVal)
                    {
                        objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.udtDefault[i].strDesc;
                        break;
                    }
                }

                // Positive alarm sequence is copied raw here, while zone97PAS above is described
                // from a table. They are separate fields.
                objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue;

                // The master and programming passwords are copied into their descriptions
                // unchanged, so each description holds the same text as its stored password.
                objFacp.systemConfigData.generalSystemSettings.masterPassword.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue;

                objFacp.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue;

                // The Canadian option is described for revision IDs 4, 5 and 6, and for the 9900,
                // ES200, ES50 and ES1000 models regardless of revision.
                if (objFacp.intRevisionID == 5 ||
                    objFacp.intRevisionID == 6 ||
                    objFacp.intRevisionID == 4 ||
                    objFacp is Facp9900 ||
                    objFacp is FacpES200 ||
                    objFacp is FacpES50 || 
                    objFacp is FacpES1000)
                {
                    // For revision IDs 4 to 6 this check reads intRevisionID, not PanelRevisionId.
                    // A 9050, 9200 or 9600 with any other revision ID skips the lookup and keeps
                    // its earlier description.
                    for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }
                // On the 9050, both loop protocols are forced to the first table entry. Any
                // uploaded value is overwritten, so both tables must have at least one entry.
                if (objFacp is Facp9050)
                {
                    // On the 9050 the uploaded loop protocols are discarded. If either table is
                    // empty, reading [0] throws IndexOutOfRangeException and the method returns
                    // -1, skipping Lite Connect and everything after it.
                    objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue = objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[0].strVal;
                    objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[0].strDesc;
                    objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue = objFacp.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault[0].strVal;
                    objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault[0].strDesc;

                }
                else
                {
                    // On other models the uploaded loop protocol is kept and only its description
                    // is looked up.
                    for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault.Length; i++)
                    {
                        // On other models both loop protocol codes are kept, and an unknown code
                        // keeps its earlier description.
                        if (objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    for (int i = 0; i < objFacp.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue == objFacp.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValueDesc = objFacp.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault[i].strDesc;
                            break;
                        }
                    }
                }

                #endregion

                #region Lite Connect

                //111350:Rev 6 Panels was failing to upload and download lite connect settings.
                if (objFacp is Facp9050 || objFacp is Facp9900 || objFacp is FacpES50 || objFacp is FacpES200 || objFacp is FacpES1000)
                {
                    //130083: User interface improvements for Lite Connect panel description under Configurations.
                    for (int i = 0; i < objFacp.systemConfigData.liteConnect.liteConnectEnable.udtDefault.Length; i++)
                    {
                        // Lite Connect enable, hub mode and class A are filled for the 9050, 9900,
                        // ES50, ES200 and ES1000.
                        if (objFacp.systemConfigData.liteConnect.liteConnectEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.liteConnectEnable.udtDefault[i].strVal)
                        {
                            // Lite Connect enable is matched against its table. An unknown code
                            // leaves the earlier description.
                            objFacp.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.liteConnectEnable.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    // Hub mode enable uses the same first-match lookup.
                    for (int i = 0; i < objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.liteConnect.hubModeEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    // Node mode enable and node address are skipped on the 9900.
                    if (!(objFacp is Facp9900))
                    {
                        // Node mode enable is looked up only when the model is not a 9900.
                        for (int i = 0; i < objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault.Length; i++)
                        {
                            if (objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[i].strVal)
                            {
                                objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[i].strDesc;
                                break;
                            }
                        }
                    }

                    // The class A enable lookup runs for every model in this branch, including the
                    // 9900.
                    for (int i = 0; i < objFacp.systemConfigData.liteConnect.classAEnable.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.liteConnect.classAEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.classAEnable.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.classAEnable.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    if (!(objFacp is Facp9900))
                    {
                        for (int i = 0; i < objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault.Length; i++)
                        {
                            // If an entry matches, its description is kept and the loop stops.
                            // After each non-matching entry the raw value is written as the
                            // description. So an address that is not in the table ends up shown as
                            // its own number, and an empty table leaves the description untouched.
                            if (objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue == objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[i].strVal)
                            {
                                // Example: a value of "7" against strVal entries "1", "2" and "7".
                                // Passes 0 and 1 write "7" as the description, and pass 2 matches,
                                // writes entry 2's strDesc and stops. A value of "9" ends with "9"
                                // as its description.
                                objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[i].strDesc;
                                break;
                            }
                            objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue;
                        }
                    }

                    // Hub node entries are processed only up to two short of the array length. For
                    // example, an array of 10 fills indexes 0 to 7, and the last two keep their
                    // previous descriptions.
                    for (int i = 0; i < objFacp.systemConfigData.liteConnect.hubNodeAddress.Length - 2; i++)
                    {
                        // These are raw copies. The enable description is replaced just below by
                        // the table text when a match exists.
                        objFacp.systemConfigData.liteConnect.hubNodeAddress[i].HubModeAddressEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[i].HubModeAddressEnable.strFeatureValue;
                        // If the hub node array has fewer than two entries, the bound is zero or
                        // negative, so no pass runs. For example, a length of 1 gives a bound of
                        // -1.
                        objFacp.systemConfigData.liteConnect.hubNodeAddress[i].centralStation1AccountCode.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[i].centralStation1AccountCode.strFeatureValue;
                        objFacp.systemConfigData.liteConnect.hubNodeAddress[i].centralStation2AccountCode.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[i].centralStation2AccountCode.strFeatureValue;

                        for (int j = 0; j < objFacp.systemConfigData.liteConnect.hubNodeAddress[i].HubModeAddressEnable.udtDefault.Length; j++)
                        {
                            if (objFacp.systemConfigData.liteConnect.hubNodeAddress[i].HubModeAddressEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.hubNodeAddress[i].HubModeAddressEnable.udtDefault[j].strVal)
                            {
                                // The table text replaces the raw enable copy only on a match.
                                // Otherwise the raw code written above stays as the description.
                                objFacp.systemConfigData.liteConnect.hubNodeAddress[i].HubModeAddressEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[i].HubModeAddressEnable.udtDefault[j].strDesc;
                                break;
                            }
                        }
                        // A hub node whose enable value is not exactly "1" has its panel type
                        // reset to "0". This happens before the panel type lookup, so the shown
                        // type is the entry for "0".
                        if (objFacp.systemConfigData.liteConnect.hubNodeAddress[i].HubModeAddressEnable.strFeatureValue != "1")
                        {
                            // Example: an enable value of "0" or null is not "1", so panelType
                            // becomes "0" and is then described by the entry whose strVal is "0".
                            // The stored panelType is overwritten, not only its description.
                            objFacp.systemConfigData.liteConnect.hubNodeAddress[i].panelType.strFeatureValue = "0";
                        }

                        for (int j = 0; j < objFacp.systemConfigData.liteConnect.hubNodeAddress[i].panelType.udtDefault.Length; j++)
                        {
                            if (objFacp.systemConfigData.liteConnect.hubNodeAddress[i].panelType.strFeatureValue == objFacp.systemConfigData.liteConnect.hubNodeAddress[i].panelType.udtDefault[j].strVal)
                            {
                                // If no entry has strVal "0", a reset panel type keeps its earlier
                                // description.
                                objFacp.systemConfigData.liteConnect.hubNodeAddress[i].panelType.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[i].panelType.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }
                }
                else if (objFacp is Facp9200 || objFacp is FacpES50 || objFacp is FacpES200 || objFacp is FacpES1000)
                {                    
                    // For panels in this branch, only node mode enable and node address are
                    // described. Hub and class A descriptions are left as they were.
                    for (int i = 0; i < objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    // Same rule as in the first branch: a matching entry wins, and otherwise the
                    // raw address is shown.
                    for (int i = 0; i < objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue == objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[i].strDesc;
                            break;
                        }
                        // On a non-matching pass the raw address becomes the description. A match
                        // then overwrites it and stops the loop.
                        objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue;

                    }
                }
                #endregion

                #region Optional Module
                // Optional modules are not described on the 9050.
                if (!(objFacp is Facp9050))
                {
                    // i holds the 1-based annunciator number used for the address text below.
                    int i = 0;
                    // Access mode is matched against its own table. An unknown code keeps the
                    // earlier description.
                    for (int j = 0; j < objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue == objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault[j].strVal)
                        {
                            objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc = objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    // Terminal mode uses the same first-match lookup.
                    for (int j = 0; j < objFacp.systemConfigData.optionalModules.terminalModeEnabled.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue == objFacp.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[j].strVal)
                        {
                            objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc = objFacp.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    // The communicator enable flag for this module is table-described like the
                    // others.
                    for (int j = 0; j < objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault.Length; j++)
                    {
                        if (objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue == objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[j].strVal)
                        {
                            objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc = objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[j].strDesc;
                            break;
                        }
                    }

                    
                    // For each annunciator, the installed flag is looked up in its own table.
                    for (int j = 0; j < objFacp.systemConfigData.optionalModules.annunciators.Length; j++)
                    {
                        // Each annunciator's installed flag is matched against its own table, so
                        // annunciators may carry different option sets.
                        for (int k = 0; k < objFacp.systemConfigData.optionalModules.annunciators[j].installed.udtDefault.Length; k++)
                        {
                            if (objFacp.systemConfigData.optionalModules.annunciators[j].installed.strFeatureValue == objFacp.systemConfigData.optionalModules.annunciators[j].installed.udtDefault[k].strVal)
                            {
                                objFacp.systemConfigData.optionalModules.annunciators[j].installed.strFeatureValueDesc = objFacp.systemConfigData.optionalModules.annunciators[j].installed.udtDefault[k].strDesc;
                                break;
                            }
                        }
                        // The shown address is the 1-based position. For example, annunciators[0]
                        // shows "1" and annunciators[4] shows "5". The stored address value is not
                        // read.
                        i = j + 1;
                        objFacp.systemConfigData.optionalModules.annunciators[j].annAddress.strFeatureValueDesc = Convert.ToString(i);
                    }
                }

                #endregion

                #region Ann Bus Settings


                // Annunciator bus and device descriptions are filled for the 9050, for panel
                // revisions 5 and 6, and for the ES50, ES200, 9900 and ES1000. PanelRevisionId is
                // checked here, while earlier sections check intRevisionID.
                if ((objFacp is Facp9050) ||
                    objFacp.PanelRevisionId == 5 || objFacp.PanelRevisionId == 6 ||
                        objFacp is FacpES50 || objFacp is FacpES200 || objFacp is Facp9900 || objFacp is FacpES1000)
                {
                    // A missing AnnBusEnable triggers the factory-default filler before the
                    // comparison in the same pass.
                    for (int i = 0; i < objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault.Length; i++)
                    {
                        // in case AnnBusEnable is not in the file, Set it to Factory default Description
                        if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == null)
                        {
                            // The filler is called from three places in this method. Each call
                            // receives objFacp by ref, so anything it writes is seen by every
                            // later step here.
                            fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objFacp);
                        }
                        // If the value is still null after the filler, only a null strVal can
                        // match, and the next pass calls the filler again.
                        if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    // Only "0" shows "False". Any other value, including null, shows "True".
                    if (objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValue == "0")
                        objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValueDesc = "False";
                    else
                        objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValueDesc = "True";

                    // On revisions 6 and 4 the secondary bus enable is first looked up in its
                    // table, with defaults filled if it is missing.
                    if (objFacp.PanelRevisionId == 6 || objFacp.PanelRevisionId == 4)
                    {
                        // PanelRevisionId 4 is listed here but not in the outer check, so a
                        // revision-4 panel reaches this lookup only when it is also a 9050, ES50,
                        // ES200, 9900 or ES1000.
                        for (int i = 0; i < objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault.Length; i++)
                        {
                            // in case AnnBusEnable is not in the file, Set it to Factory default Description
                            if (objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == null)
                            {
                                fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objFacp);
                            }
                            if (objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault[i].strVal)
                            {
                                objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault[i].strDesc;
                                break;
                            }
                        }
                    }
                    // For every panel in this block, the secondary bus description is then
                    // replaced with "True" for "1" and "False" otherwise. The table text from the
                    // lookup above is not what ends up shown.
                    if (objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")
                    {
                        // On revisions other than 4 and 6 there is no lookup first, so a null
                        // secondary value goes straight to "False".
                        objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc = "True";
                    }
                    else
                        objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc = "False";


                    // The ANN-80 options (piezo, acknowledge, drill, lock, reset, silence) use
                    // plain table lookups.
                    for (int i = 0; i < objFacp.systemConfigData.annBus.ann80Options.annPiezo.udtDefault.Length; i++)
                    {
                        // The piezo option of ann80Options uses the first-match lookup.
                        if (objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.annPiezo.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.annPiezo.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    // Acknowledge enable is matched against its own table.
                    for (int i = 0; i < objFacp.systemConfigData.annBus.ann80Options.ackEnable.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.ackEnable.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.ackEnable.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    for (int i = 0; i < objFacp.systemConfigData.annBus.ann80Options.drillEnable.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.drillEnable.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.drillEnable.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    for (int i = 0; i < objFacp.systemConfigData.annBus.ann80Options.lockEnable.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.lockEnable.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.lockEnable.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    // Reset enable uses the same lookup. It is followed by silence enable.
                    for (int i = 0; i < objFacp.systemConfigData.annBus.ann80Options.resetEnable.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.resetEnable.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.resetEnable.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    for (int i = 0; i < objFacp.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue == objFacp.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    // The printer option and printer supervision use plain table lookups.
                    for (int i = 0; i < objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault.Length; i++)
                    {
                        // The printer option is looked up in its own table.
                        if (objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    for (int i = 0; i < objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    //Rev4 & Rev5 panels were not loading baud rates from xml file. If baud rate is 8 then it is not valid
                    for (int i = 0; i < objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault.Length; i++)
                    {
                        // Parity is matched as text against its own table.
                        if (objFacp.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault[i].strDesc;
                            break;
                        }
                    }
                    for (int i = 0; i < objFacp.systemConfigData.annBus.annSGPG.serialBaud.udtDefault.Length; i++)
                    {
                        if (objFacp is Facp9050)
                        {
                            // On a 9050, a stored baud value of "8" is replaced with strBaudRate
                            // before matching. The new value is written into strFeatureValue, so
                            // it is also what gets saved. This check is repeated on each pass but
                            // can change the value only once.
                            if (objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue == "8")
                            {
                                // The replacement comes from the class field strBaudRate. If that
                                // field is null, the value becomes null and can only match an
                                // entry whose strVal is null.
                                objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = strBaudRate;
                            }
                        }
                        // On models other than the 9050, "8" is compared as it stands and gets a
                        // description only if the table lists it.
                        if (objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.serialBaud.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.serialBaud.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    // Data bits use the first-match lookup.
                    for (int i = 0; i < objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    // Stop bits use the same lookup, closing the serial settings.
                    for (int i = 0; i < objFacp.systemConfigData.annBus.annSGPG.stopBits.udtDefault.Length; i++)
                    {
                        if (objFacp.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue == objFacp.systemConfigData.annBus.annSGPG.stopBits.udtDefault[i].strVal)
                        {
                            objFacp.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.stopBits.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    // The timer is shown as its raw value.
                    objFacp.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc = objFacp.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue;

                    // Annunciator addresses with no LED value are skipped, so their descriptions
                    // stay as they were.
                    for (int z = 0; z < objFacp.systemConfigData.annBus.annAddress.Length; z++)
                    {
                        // Only the LED value controls this skip. An address of type "4" with a
                        // null LED is left here, and the status pass below handles it again.
                        if (objFacp.systemConfigData.annBus.annAddress[z].annLED.strFeatureValue == null)
                        {
                            continue;
                        }
                        else
                        {
                            for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress[z].annLED.udtDefault.Length; i++)
                            {
                                if (objFacp.systemConfigData.annBus.annAddress[z].annLED.strFeatureValue == objFacp.systemConfigData.annBus.annAddress[z].annLED.udtDefault[i].strVal)
                                {
                                    objFacp.systemConfigData.annBus.annAddress[z].annLED.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[z].annLED.udtDefault[i].strDesc;
                                    // For an address of type "4", the address status also takes
                                    // the LED description.
                                    if (objFacp.systemConfigData.annBus.annAddress[z].annAddresstype.strFeatureValue == "4")
                                    {
                                        // This early copy is later overwritten by the status pass,
                                        // which mirrors the LED text for type "4" again. When the
                                        // LED lookup matched, both passes give the same text.
                                        objFacp.systemConfigData.annBus.annAddress[z].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[z].annLED.udtDefault[i].strDesc;
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    if (objFacp.PanelRevisionId == 6)
                    {
                        // This loop uses the primary array's length to index secondaryaAnnAddress,
                        // so the secondary array must be at least as long.
                        for (int z = 0; z < objFacp.systemConfigData.annBus.annAddress.Length; z++)
                        {
                            // An empty secondary LED table throws IndexOutOfRangeException at [0]
                            // when the value is null, and the method returns -1.
                            if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.strFeatureValue == null)
                            {
                                // On revision 6, a secondary LED with no value takes the first
                                // table entry for both value and description.
                                objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.udtDefault[0].strVal;
                                objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.udtDefault[0].strDesc;
                            }
                            else
                            {
                                for (int i = 0; i < objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.udtDefault.Length; i++)
                                {
                                    // A non-null secondary LED value uses the first-match lookup,
                                    // plus the type "4" status copy.
                                    if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.strFeatureValue == objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.udtDefault[i].strVal)
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.udtDefault[i].strDesc;
                                        if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annAddresstype.strFeatureValue == "4")
                                        {
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annLED.udtDefault[i].strDesc;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Annunciator IO values are described here. Addresses of type "2" also copy
                    // the IO description into their status.
                    for (int z = 0; z < objFacp.systemConfigData.annBus.annAddress.Length; z++)
                    {
                        // A null IO value is skipped with no default, unlike the revision-6
                        // secondary IO below.
                        if (objFacp.systemConfigData.annBus.annAddress[z].annIO.annIO.strFeatureValue == null)
                        {
                            continue;
                        }
                        else
                        {
                            for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress[z].annIO.annIO.udtDefault.Length; i++)
                            {
                                if (objFacp.systemConfigData.annBus.annAddress[z].annIO.annIO.strFeatureValue == objFacp.systemConfigData.annBus.annAddress[z].annIO.annIO.udtDefault[i].strVal)
                                {
                                    objFacp.systemConfigData.annBus.annAddress[z].annIO.annIO.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[z].annIO.annIO.udtDefault[i].strDesc;
                                    if (objFacp.systemConfigData.annBus.annAddress[z].annAddresstype.strFeatureValue == "2")
                                    {
                                        // This early copy is replaced in the status pass, which
                                        // again mirrors the IO value and text for type "2".
                                        objFacp.systemConfigData.annBus.annAddress[z].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[z].annIO.annIO.udtDefault[i].strDesc;
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    //sec

                    if (objFacp.PanelRevisionId == 6)
                    {
                        for (int z = 0; z < objFacp.systemConfigData.annBus.annAddress.Length; z++)
                        {
                            // The secondary IO loop also uses the primary array's length as its
                            // bound.
                            if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.strFeatureValue == null)
                            {
                                // On revision 6, a missing secondary IO value takes the first
                                // table entry.
                                objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.udtDefault[0].strVal;
                                objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.udtDefault[0].strDesc;
                            }
                            else
                            {
                                for (int i = 0; i < objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.udtDefault.Length; i++)
                                {
                                    // A non-null secondary IO value is matched and, for type "2",
                                    // copied into the status description.
                                    if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.strFeatureValue == objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.udtDefault[i].strVal)
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.udtDefault[i].strDesc;
                                        if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annAddresstype.strFeatureValue == "2")
                                        {
                                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annIO.annIO.udtDefault[i].strDesc;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Primary relay status values that are null are skipped. Unlike the secondary
                    // relays, no default is supplied.
                    for (int z = 0; z < objFacp.systemConfigData.annBus.annAddress.Length; z++)
                    {
                        // Each address carries its own relay array, and each relay's status is
                        // matched against that relay's own table.
                        for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress[z].annRelay.Length; i++)
                        {
                            if (objFacp.systemConfigData.annBus.annAddress[z].annRelay[i].annStatus.strFeatureValue == null)
                            {
                                continue;
                            }
                            else
                            {
                                for (int j = 0; j < objFacp.systemConfigData.annBus.annAddress[z].annRelay[i].annStatus.udtDefault.Length; j++)
                                {
                                    if (objFacp.systemConfigData.annBus.annAddress[z].annRelay[i].annStatus.strFeatureValue == objFacp.systemConfigData.annBus.annAddress[z].annRelay[i].annStatus.udtDefault[j].strVal)
                                    {
                                        objFacp.systemConfigData.annBus.annAddress[z].annRelay[i].annStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[z].annRelay[i].annStatus.udtDefault[j].strDesc;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    //sec
                    if (objFacp.PanelRevisionId == 6)
                    {
                        for (int z = 0; z < objFacp.systemConfigData.annBus.annAddress.Length; z++)
                        {
                            // Secondary relay defaults start at code 24 and rise by one per relay.
                            // For example, relay 0 gets "24" and relay 3 gets "27" when its value
                            // is missing.
                            int j = 24;
                            // i and j advance together, so j is always 24 + i. Example: relay
                            // index 2 uses "26" when its value is missing.
                            for (int i = 0; i < objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annRelay.Length; i++, j++)
                            {
                                if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annRelay[i].annStatus.strFeatureValue == null)
                                {
                                    // The synthesized code is stored as the value, so the table
                                    // lookup below gives it a description.
                                    objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annRelay[i].annStatus.strFeatureValue = j.ToString();
                                }
                                // A synthesized code that is not in the relay's table leaves the
                                // description unchanged, even though the value was set.
                                for (int k = 0; k < objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annRelay[i].annStatus.udtDefault.Length; k++)
                                {
                                    if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annRelay[i].annStatus.strFeatureValue == objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annRelay[i].annStatus.udtDefault[k].strVal)
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annRelay[i].annStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[z].annRelay[i].annStatus.udtDefault[k].strDesc;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // This pass sets each address's status from its type. It runs after the LED
                    // and IO passes so that types "2" and "4" can copy descriptions those passes
                    // have already filled.
                    for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress.Length; i++)
                    {
                        // An address with no type keeps its old status. The LED and IO copies made
                        // above for it still stand.
                        if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                        {
                            continue;
                        }
                        // The loop bound and the description come from entry 0's type table, while
                        // the comparison uses entry i's table. Every entry's table is expected to
                        // list the same values in the same order.
                        for (int j = 0; j < objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault.Length; j++)
                        {
                            // If the type matches no entry, the status fields keep what the
                            // earlier passes wrote.
                            if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.udtDefault[j].strVal)
                            {
                                // Example: if entry i's type "3" is found at position 2 of its own
                                // table, the text shown is position 2 of entry 0's table.
                                objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault[j].strDesc;
                                if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == "0")
                                {
                                    // Type "0" sets both status value and description to "N/A".
                                    objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = "N/A";
                                    // "N/A" replaces the stored status code as well, so any code
                                    // the status held is lost.
                                    objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = "N/A";
                                }
                                else if ((objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue != "2") && (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue != "4"))
                                {
                                    // For types other than 0, 2 and 4, the type's description is
                                    // written into both the status value and the status
                                    // description.
                                    objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc;
                                    // Example: a type whose description is "T" gets "T" as both
                                    // its status value and its status description, so the status
                                    // value becomes text rather than a code.
                                    objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc;
                                }
                                else if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == "2")
                                {
                                    // Type "2" mirrors the IO value and description into the
                                    // status.
                                    objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValueDesc;
                                    // The status copies the IO fields as they stand after the IO
                                    // pass. A null IO value gives a null status.
                                    objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue;
                                }
                                else if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == "4")
                                {
                                    // Type "4" mirrors the LED value and description into the
                                    // status.
                                    objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[i].annLED.strFeatureValueDesc;
                                    // The LED value and description are copied together, so a null
                                    // LED gives a null status.
                                    objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue;
                                }
                                break;
                            }
                        }

                    }


                    // Secondary address status is derived only for revisions 6 to 10. Other
                    // revisions take the else branch, which resets the secondary addresses.
                    if ((objFacp.PanelRevisionId == 6) || (objFacp.PanelRevisionId == 8) || (objFacp.PanelRevisionId == 9) || (objFacp.PanelRevisionId == 7) || (objFacp.PanelRevisionId == 10))
                    {
                        // secondary ann point status
                        for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress.Length; i++)
                        {
                            // Secondary entries with no type are skipped, which keeps their
                            // earlier status.
                            if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == null)
                            {
                                continue;
                            }
                            // As with the primary pass, the bound and description come from entry
                            // 0's table, while the comparison uses entry i's table.
                            for (int j = 0; j < objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault.Length; j++)
                            {
                                if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.udtDefault[j].strVal)
                                {
                                    objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault[j].strDesc;
                                    if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == "0")
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = "N/A";
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue = "N/A";
                                    }
                                    else if ((objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue != "2") && (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue != "4"))
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc;
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc;
                                    }
                                    else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == "2")
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValueDesc;
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue;
                                    }
                                    else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == "4")
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValueDesc;
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Outside revisions 6 to 10, the first eight secondary addresses are
                        // forced to type "0". The secondary array must hold at least eight
                        // entries.
                        for (int i = 0; i < 8; i++)
                        {
                            // The stored type is overwritten with "0" before the lookup, so any
                            // uploaded secondary type for these eight entries is replaced.
                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue = "0";
                            for (int j = 0; j < objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.udtDefault.Length; j++)
                            {
                                if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.udtDefault[j].strVal)
                                {
                                    objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault[j].strDesc;
                                    // Type "0" is neither "2" nor "4", so this branch is the one
                                    // taken. The status description takes the type description,
                                    // and the "N/A" branch below is not reached.
                                    if ((objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue != "2") && (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue != "4"))
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc;
                                    }
                                    else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == "0")
                                    {
                                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = "N/A";
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    // Detectors are described inside the annunciator-bus model check, so panels
                    // outside that check get no detector or module descriptions here.
                    int devicesCount = objFacp.deviceConfigData.detector.Length;
                    // devicesCount is read once before the loop, and a null detector array throws
                    // before any device is described.
                    for (int i = 0; i < devicesCount; i++)
                    {
                        for (int j = 0; j < objFacp.deviceConfigData.udtDetectorTypes.Length; j++)
                        {
                            // Null slots in the detector type table are skipped. A type code with
                            // no match leaves the description as it was.
                            if (objFacp.deviceConfigData.udtDetectorTypes[j] != null)
                            {
                                // Each detector scans the whole type table until it finds a match,
                                // so an unknown type costs one full pass.
                                if (objFacp.deviceConfigData.udtDetectorTypes[j].strVal == objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue)
                                {
                                    objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = objFacp.deviceConfigData.udtDetectorTypes[j].strDesc;
                                    break;
                                }
                            }
                        }
                        // The device flags show "True" only for the exact string "1". Anything
                        // else, including null, shows "False".
                        if (objFacp.deviceConfigData.detector[i].DeviceSilenceable.strFeatureValue == "1")
                        {
                            // Example: DeviceSilenceable "1" shows "True", while "0", "", null or
                            // "01" show "False".
                            objFacp.deviceConfigData.detector[i].DeviceSilenceable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[i].DeviceSilenceable.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValueDesc = "False";
                        }
                        if (objFacp.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.detector[i].PASEnabled.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.detector[i].PASEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[i].PASEnabled.strFeatureValueDesc = "False";
                        }

                        // Status uses "Enable" and "Disable" rather than True and False.
                        if (objFacp.deviceConfigData.detector[i].Status.strFeatureValue == "1")
                        {
                            // Example: Status "1" shows "Enable" and "0" shows "Disable". A null
                            // status also shows "Disable".
                            objFacp.deviceConfigData.detector[i].Status.strFeatureValueDesc = "Enable";
                        }
                        else
                        {
                            objFacp.deviceConfigData.detector[i].Status.strFeatureValueDesc = "Disable";
                        }

                        // The custom label is copied raw, so a null label gives a null
                        // description.
                        objFacp.deviceConfigData.detector[i].CustomLabel.strFeatureValueDesc = objFacp.deviceConfigData.detector[i].CustomLabel.strFeatureValue;
                        // Like the NAC zones, "255" is cleared to empty on the 9050, 9200 and 9600
                        // before the description is copied.
                        if (objFacp.deviceConfigData.detector[i].Zone1.strFeatureValue == "255")
                        {
                            // Only the exact text "255" is cleared, and only on these three
                            // models. Other models show "255" as typed.
                            if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                            {
                                objFacp.deviceConfigData.detector[i].Zone1.strFeatureValue = "";
                            }
                        }
                        // The description is copied after any clearing, so it shows the blank
                        // value on the cleared models.
                        objFacp.deviceConfigData.detector[i].Zone1.strFeatureValueDesc = objFacp.deviceConfigData.detector[i].Zone1.strFeatureValue;

                        if (objFacp.deviceConfigData.detector[i].Zone2.strFeatureValue == "255")
                        {
                            if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                            {
                                objFacp.deviceConfigData.detector[i].Zone2.strFeatureValue = "";
                            }
                        }
                        objFacp.deviceConfigData.detector[i].Zone2.strFeatureValueDesc = objFacp.deviceConfigData.detector[i].Zone2.strFeatureValue;

                        if (objFacp.deviceConfigData.detector[i].Zone3.strFeatureValue == "255")
                        {
                            if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                            {
                                objFacp.deviceConfigData.detector[i].Zone3.strFeatureValue = "";
                            }
                        }
                        objFacp.deviceConfigData.detector[i].Zone3.strFeatureValueDesc = objFacp.deviceConfigData.detector[i].Zone3.strFeatureValue;

                        if (objFacp.deviceConfigData.detector[i].Zone4.strFeatureValue == "255")
                        {
                            if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                            {
                                objFacp.deviceConfigData.detector[i].Zone4.strFeatureValue = "";
                            }
                        }
                        objFacp.deviceConfigData.detector[i].Zone4.strFeatureValueDesc = objFacp.deviceConfigData.detector[i].Zone4.strFeatureValue;

                        if (objFacp.deviceConfigData.detector[i].Zone5.strFeatureValue == "255")
                        {
                            if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                            {
                                objFacp.deviceConfigData.detector[i].Zone5.strFeatureValue = "";
                            }
                        }
                        objFacp.deviceConfigData.detector[i].Zone5.strFeatureValueDesc = objFacp.deviceConfigData.detector[i].Zone5.strFeatureValue;
                    }

                    // Modules follow the same rules as detectors: a type lookup, "1"-only flags
                    // and zone clearing.
                    int modulesCount = objFacp.deviceConfigData.module.Length;
                    // modulesCount is read once before the loop. An empty module array skips it.
                    for (int i = 0; i < modulesCount; i++)
                    {
                        // Module status uses the "Enable"/"Disable" words, and only "1" shows
                        // Enable.
                        if (objFacp.deviceConfigData.module[i].Status.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.module[i].Status.strFeatureValueDesc = "Enable";
                        }
                        else
                        {
                            objFacp.deviceConfigData.module[i].Status.strFeatureValueDesc = "Disable";
                        }

                        for (int j = 0; j < objFacp.deviceConfigData.udtModuleTypes.Length; j++)
                        {
                            // Null slots in the module type table are skipped.
                            if (objFacp.deviceConfigData.udtModuleTypes[j] != null)
                            {
                                // A module type matching no entry keeps its earlier description.
                                if (objFacp.deviceConfigData.udtModuleTypes[j].strVal == objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue)
                                {
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc = objFacp.deviceConfigData.udtModuleTypes[j].strDesc;
                                    break;
                                }
                            }
                        }
                        if (objFacp.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.module[i].DeviceSilenceable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.module[i].DeviceSilenceable.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.module[i].DeviceWalktestable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.module[i].DeviceWalktestable.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.module[i].PreSignalEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.module[i].PreSignalEnabled.strFeatureValueDesc = "False";
                        }

                        if (objFacp.deviceConfigData.module[i].PASEnabled.strFeatureValue == "1")
                        {
                            objFacp.deviceConfigData.module[i].PASEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objFacp.deviceConfigData.module[i].PASEnabled.strFeatureValueDesc = "False";
                        }

                        // The MNS override flag is not described on the 9050.
                        if (!(objFacp is Facp9050))
                        {
                            // On the 9050 the MNS override description is left as it was.
                            if (objFacp.deviceConfigData.module[i].MNSOverride.strFeatureValue == "1")
                            {
                                objFacp.deviceConfigData.module[i].MNSOverride.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                objFacp.deviceConfigData.module[i].MNSOverride.strFeatureValueDesc = "False";
                            }
                        }

                        // The module label is copied raw, like the detector label.
                        objFacp.deviceConfigData.module[i].CustomLabel.strFeatureValueDesc = objFacp.deviceConfigData.module[i].CustomLabel.strFeatureValue;
                        // A zone value of "255" is cleared on the 9050, 9200 and 9600, then the
                        // description is copied.
                        if (objFacp.deviceConfigData.module[i].Zone1.strFeatureValue == "255")
                        {
                            // Module zones follow the same clearing rule as detector zones, one
                            // slot at a time.
                            if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                            {
                                objFacp.deviceConfigData.module[i].Zone1.strFeatureValue = "";
                            }
                        }
                        objFacp.deviceConfigData.module[i].Zone1.strFeatureValueDesc = objFacp.deviceConfigData.module[i].Zone1.strFeatureValue;

                        if (objFacp.deviceConfigData.module[i].Zone2.strFeatureValue == "255")
                        {
                            if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                            {
                                objFacp.deviceConfigData.module[i].Zone2.strFeatureValue = "";
                            }
                        }
                        objFacp.deviceConfigData.module[i].Zone2.strFeatureValueDesc = objFacp.deviceConfigData.module[i].Zone2.strFeatureValue;

                        if (objFacp.deviceConfigData.module[i].Zone3.strFeatureValue == "255")
                        {
                            if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                            {
                                objFacp.deviceConfigData.module[i].Zone3.strFeatureValue = "";
                            }
                        }
                        objFacp.deviceConfigData.module[i].Zone3.strFeatureValueDesc = objFacp.deviceConfigData.module[i].Zone3.strFeatureValue;

                        if (objFacp.deviceConfigData.module[i].Zone4.strFeatureValue == "255")
                        {
                            if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                            {
                                objFacp.deviceConfigData.module[i].Zone4.strFeatureValue = "";
                            }
                        }
                        objFacp.deviceConfigData.module[i].Zone4.strFeatureValueDesc = objFacp.deviceConfigData.module[i].Zone4.strFeatureValue;

                        if (objFacp.deviceConfigData.module[i].Zone5.strFeatureValue == "255")
                        {
                            if (objFacp is Facp9050 || objFacp is Facp9200 || objFacp is Facp9600)
                            {
                                objFacp.deviceConfigData.module[i].Zone5.strFeatureValue = "";
                            }
                        }
                        objFacp.deviceConfigData.module[i].Zone5.strFeatureValueDesc = objFacp.deviceConfigData.module[i].Zone5.strFeatureValue;
                    }

                    // The LED annunciator options (lamp test, silence button, piezo) are filled
                    // only for revisions 4 to 10.
                    if (objFacp.PanelRevisionId == 6 || objFacp.PanelRevisionId == 4 || objFacp.PanelRevisionId == 5 || objFacp.PanelRevisionId == 7 || objFacp.PanelRevisionId == 8 || (objFacp.PanelRevisionId == 9) || objFacp.PanelRevisionId == 10)
                    {
                        // Lamp test enable uses the first-match lookup against its own table.
                        for (int x = 0; x < objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault.Length; x++)
                        {
                            if (objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault[x].strVal)
                            {
                                objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault[x].strDesc;
                                break;
                            }
                        }
                        // Silence button enable is looked up in the same way.
                        for (int x = 0; x < objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault.Length; x++)
                        {
                            if (objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault[x].strVal)
                            {
                                objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault[x].strDesc;
                                break;
                            }
                        }
                        // Piezo enable is the last LED option described.
                        for (int x = 0; x < objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault.Length; x++)
                        {
                            if (objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault[x].strVal)
                            {
                                objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc = objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault[x].strDesc;
                                break;
                            }
                        }
                    }

                }

                #endregion

                #region Function Keys

                // Function keys are described only for the 9900, ES200, ES50 and ES1000.
                if (objFacp is Facp9900 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is FacpES1000)
                {
                    // This is the same list object, so changes made through functionKeys reach
                    // objFacp.
                    List<FunctionKeys> functionKeys = objFacp.systemConfigData.functionKeys;
                    // Exactly four keys are read, so the list must hold at least four entries.
                    for (int i = 0; i < 4; i++)
                    {
                        // A list with fewer than four keys throws ArgumentOutOfRangeException at
                        // the missing index, and the catch returns -1.
                        if (functionKeys[i].FunctionKeyEnable.strFeatureValue == "1")
                            functionKeys[i].FunctionKeyEnable.strFeatureValueDesc = "True";
                        else
                            functionKeys[i].FunctionKeyEnable.strFeatureValueDesc = "False";

                        // KeyOperations is a list, so Count is read on each pass and an empty list
                        // skips the loop.
                        for (int j = 0; j < functionKeys[i].KeyOperations.Count; j++)
                        {
                            // Each operation flag is read into a local variable and stored back,
                            // so the update lands whether FeatureMap is a value type or a
                            // reference type. Only "1" shows "True".
                            FeatureMap obj = objFacp.systemConfigData.functionKeys[i].KeyOperations[j];
                            if (obj.strFeatureValue == "1")
                            {
                                obj.strFeatureValueDesc = "True";
                            }
                            else
                                obj.strFeatureValueDesc = "False";
                            // The updated FeatureMap is stored back through the list indexer at
                            // index j.
                            objFacp.systemConfigData.functionKeys[i].KeyOperations[j] = obj;
                        }

                        // The NAC flags on each key show "True" only for "1".
                        if (functionKeys[i].NAC1.strFeatureValue == "1")
                            functionKeys[i].NAC1.strFeatureValueDesc = "True";
                        else
                            functionKeys[i].NAC1.strFeatureValueDesc = "False";


                        // NAC2 to NAC4 follow the same rule: only "1" shows True.
                        if (functionKeys[i].NAC2.strFeatureValue == "1")
                            functionKeys[i].NAC2.strFeatureValueDesc = "True";
                        else
                            functionKeys[i].NAC2.strFeatureValueDesc = "False";

                        if (functionKeys[i].NAC3.strFeatureValue == "1")
                            functionKeys[i].NAC3.strFeatureValueDesc = "True";
                        else
                            functionKeys[i].NAC3.strFeatureValueDesc = "False";

                        if (functionKeys[i].NAC4.strFeatureValue == "1")
                            functionKeys[i].NAC4.strFeatureValueDesc = "True";
                        else
                            functionKeys[i].NAC4.strFeatureValueDesc = "False";

                        // The zone flags per key follow the same copy-and-store-back rule.
                        for (int j = 0; j < objFacp.systemConfigData.functionKeys[i].ZonesFeatureMaps.Count; j++)
                        {
                            // Each zone entry is read through the list indexer, updated and
                            // written back.
                            FeatureMap obj = objFacp.systemConfigData.functionKeys[i].ZonesFeatureMaps[j];
                            if (obj.strFeatureValue == "1")
                            {
                                obj.strFeatureValueDesc = "True";
                            }
                            else
                                obj.strFeatureValueDesc = "False";
                            // The list indexer stores the updated FeatureMap at index j.
                            objFacp.systemConfigData.functionKeys[i].ZonesFeatureMaps[j] = obj;
                        }

                    }
                }

                #endregion
            }
            catch (Exception objException)
            {
                // The exception is swallowed. Descriptions filled before the failure stay in
                // place.
                return -1;
            }
            // 0 means every section ran without throwing.
            return 0;
        }

        #endregion
    }
}
