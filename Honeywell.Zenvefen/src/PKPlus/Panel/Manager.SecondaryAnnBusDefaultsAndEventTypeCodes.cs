/*
 * Fills a FACP panel object with feature defaults read from the database, and reads alarm event
 * codes for a panel revision. getFeatureValueMap loads the Features rows of a revision into the
 * class field arlFeatureValueList and splits each ';'-separated Value into choices.
 * fillFacpWithFactoryDefaultsSecondaryAnnBus calls it, then walks that list. It matches each entry
 * by category name (strGroupDesc) and feature name, and assigns the entry to the matching panel
 * setting, in most groups only where that setting has no value. The three event code methods query
 * EventCodes or v4Event through dataAccessFixed.ExecuteDataSet, reuse the dsEventCodes field, and
 * either append columns to caller lists or write codes into one central station of the panel.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data;

using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region Methods

        /// <summary>
        /// Fills the panel's annunciator-bus, central-station, loop-protocol and NAC settings from
        /// the feature defaults for its revision. A setting whose strFeatureValue is already
        /// non-null keeps its value. The secondary annunciator addresses are the exception: they
        /// are rebuilt on every call and always overwritten.
        /// </summary>
        public bool fillFacpWithFactoryDefaultsSecondaryAnnBus(ref FACP objPanelObject)
        {
            bool bStatus = true;
            // Everything runs inside this try, including the feature load and every nested member
            // access on the panel. A null nested setting or a short array therefore leaves through
            // the catch at the end.
            try
            {
                // The ANN LED Options block below writes into annLedOptions without a null check,
                // so it must exist before the feature loop starts.
                if (objPanelObject.systemConfigData.annBus.annLedOptions == null)
                {
                    // FillAnnLedOptions gets the same ref so it can build the block on
                    // objPanelObject itself. Later calls skip it as long as the block stays
                    // non-null.
                    FillAnnLedOptions(ref objPanelObject);
                }


                // The 32 secondary addresses are replaced with fresh objects each call, so any
                // secondary settings held before are dropped. This is why the secondary global
                // settings below assign without checking for an existing value.
                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress = new ANNAddress[32];
                // Each slot gets its own ANNAddress, so the secondary loops further down can write
                // annAddresstype, annRelay, annIO and annLED on all 32 without null checks. Those
                // writes need the ANNAddress constructor to supply annIO and an annRelay array of
                // at least ten entries.
                for (int i = 0; i < 32; i++)
                {
                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i] = new ANNAddress();

                }

                // The list is cleared inside the load only when the query returns rows, so on
                // -1, -2 or -3 it is cleared here and no defaults are applied.
                if (getFeatureValueMap(objPanelObject.PanelRevisionId) != 0)
                {
                    arlFeatureValueList.Clear();
                }

                // Features are visited in the order the query returned them. getFeatureValueMap
                // gives every entry a non-null strFeatureValue, so once an entry fills an empty
                // setting, that setting counts as filled. If two rows share a group and name, the
                // first fills the setting and the later one is ignored. The secondary global
                // settings and the ANN LED Options are the exception: they overwrite, so there the
                // last row wins.
                foreach (FeatureMap featureMap in arlFeatureValueList)
                {
                    #region Central Station
                    // Group and feature names are compared with ==, which is an ordinal,
                    // case-sensitive string match. The database text must match these literals
                    // exactly, spaces included.
                    if (featureMap.strGroupDesc == "CentralStation")
                    {

                        // Secondary phone line supervision is applied only to these two revisions;
                        // on other panels the feature falls through to the later groups and
                        // matches none of them.
                        if (objPanelObject.intRevisionID == (int)Enums.Panel_Type.Honeywell5100VA || objPanelObject.intRevisionID == (int)Enums.Panel_Type.Honeywell5100CH)
                        {

                            // The revision test above reads intRevisionID, while the feature load
                            // and the annunciator groups below use PanelRevisionId. A change to
                            // either member affects only the checks that read it.
                            if (featureMap.strFeatureName == "Secondary Phone Line Supervision")
                            {
                                // A null strFeatureValue marks a setting that has not been filled.
                                // An empty string counts as filled and is kept.
                                if (objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == null)
                                {
                                    // The list entry is assigned as a whole, so the setting takes
                                    // its name, group, id and udtDefault choices, not only the
                                    // current value.
                                    objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = featureMap;
                                }
                                // Once a central-station feature is handled, the rest of the group
                                // checks are skipped for it.
                                continue;
                            }
                        }

                    }
                    #endregion

                    #region GeneralSystemSetting
                    // A CentralStation feature not handled above, on any revision, still reaches
                    // this test and the later ones. It matches none of them because its group name
                    // differs.
                    if (featureMap.strGroupDesc == "GeneralSystemSetting")
                    {
                        if (featureMap.strFeatureName == "Loop1Protocol")
                        {
                            // Reading strFeatureValue needs loop1Protocol itself to exist. A null
                            // setting throws, and the exception leaves through the catch at the
                            // end of the method.
                            if (objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol = featureMap;
                            }
                            // Each loop-protocol and MNS feature stops further matching here,
                            // whether or not the panel already had a value.
                            continue;
                        }
                        else if (featureMap.strFeatureName == "Loop2Protocol")
                        {
                            if (objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol = featureMap;
                            }
                            continue;
                        }
                        else if (featureMap.strFeatureName == "MNS Override")
                        {
                            // This is the panel-wide MNS setting. The per-NAC settings use the
                            // names NAC1MNSOverride to NAC4MNSOverride under the groups NAC1 to
                            // NAC4.
                            if (objPanelObject.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.mnsOverride = featureMap;
                            }
                            continue;
                        }
                    }
                    #endregion

                    #region NAC
                    // Zero-based indexes into nacs: NAC1 is element 0 and NAC4 is element 3.
                    int NAC1 = 0, NAC2 = 1, NAC3 = 2, NAC4 = 3;

                    // These are the exact FeatureName values the database must carry for each
                    // NAC's override setting. The group test and this name must both match before
                    // anything is written.
                    string NAC1MNSOverride = "NAC1MNSOverride";
                    string NAC2MNSOverride = "NAC2MNSOverride";
                    string NAC3MNSOverride = "NAC3MNSOverride";
                    string NAC4MNSOverride = "NAC4MNSOverride";

                    // These are the names for the four NAC activate settings, matched in the same
                    // way as the override names above.
                    string NAC1MNSActivate = "NAC1MNSActivate";
                    string NAC2MNSActivate = "NAC2MNSActivate";
                    string NAC3MNSActivate = "NAC3MNSActivate";
                    string NAC4MNSActivate = "NAC4MNSActivate";



                    // Each NAC group indexes nacs with the constants above. The panel's
                    // inputOutput.nacs array therefore needs at least four entries, or a NAC4
                    // feature throws.
                    if (featureMap.strGroupDesc == "NAC1")
                    {
                        if (featureMap.strFeatureName == NAC1MNSOverride)
                        {
                            // Facp9050 panels never take the NAC MNS defaults.
                            if (!(objPanelObject is Facp9050))
                            {
                                // Example: if nacs[0].nACMNSOverride.strFeatureValue is null, the
                                // panel takes the NAC1MNSOverride row. A panel that already holds
                                // "1" keeps "1", and the row is skipped.
                                if (objPanelObject.systemConfigData.inputOutput.nacs[NAC1].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[NAC1].nACMNSOverride = featureMap;
                                    // The continue is reached only when the default is applied. An
                                    // already-set value falls through to the later group checks,
                                    // which cannot match because the group name is NAC1.
                                    continue;
                                }
                            }
                        }
                        else if (featureMap.strFeatureName == NAC1MNSActivate)
                        {
                            // The activate setting follows the same rules as the override above. A
                            // Facp9050 gets no default, and only an unset value is replaced.
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[NAC1].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[NAC1].nACMNSActivate = featureMap;
                                    continue;
                                }
                            }
                        }
                    }

                    // NAC2 repeats the NAC1 logic against nacs[1]. The four NAC blocks differ only
                    // in group name, feature name and index.
                    if (featureMap.strGroupDesc == "NAC2")
                    {
                        if (featureMap.strFeatureName == NAC2MNSOverride)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[NAC2].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[NAC2].nACMNSOverride = featureMap;
                                    continue;
                                }
                            }
                        }
                        else if (featureMap.strFeatureName == NAC2MNSActivate)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[NAC2].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[NAC2].nACMNSActivate = featureMap;
                                    continue;
                                }
                            }
                        }
                    }
                    if (featureMap.strGroupDesc == "NAC3")
                    {
                        if (featureMap.strFeatureName == NAC3MNSOverride)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[NAC3].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[NAC3].nACMNSOverride = featureMap;
                                    continue;
                                }
                            }
                        }
                        else if (featureMap.strFeatureName == NAC3MNSActivate)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[NAC3].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[NAC3].nACMNSActivate = featureMap;
                                    continue;
                                }
                            }
                        }
                    }
                    // NAC4 writes nacs[3], the highest index these blocks use.
                    if (featureMap.strGroupDesc == "NAC4")
                    {
                        if (featureMap.strFeatureName == NAC4MNSOverride)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[NAC4].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[NAC4].nACMNSOverride = featureMap;
                                    continue;
                                }
                            }
                        }
                        else if (featureMap.strFeatureName == NAC4MNSActivate)
                        {
                            if (!(objPanelObject is Facp9050))
                            {
                                if (objPanelObject.systemConfigData.inputOutput.nacs[NAC4].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[NAC4].nACMNSActivate = featureMap;
                                    continue;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Annunciators
                    // Annunciators features never continue after an assignment, so they run
                    // through the remaining region tests. Those all compare other group names and
                    // change nothing.
                    if (featureMap.strGroupDesc == "Annunciators")
                    {

                        // After removing the double negation, this is true for a Facp9050, for
                        // revisions 5100VA, 5100CH, 7 and 8, and for revision 9.
                        if (!(!(objPanelObject is Facp9050) && (objPanelObject.PanelRevisionId != (int)Enums.Panel_Type.Honeywell5100VA &&
                            objPanelObject.PanelRevisionId != (int)Enums.Panel_Type.Honeywell5100CH && objPanelObject.PanelRevisionId != 7 && objPanelObject.PanelRevisionId != 8)) || objPanelObject.PanelRevisionId == 9)
                        {
                            if (featureMap.strFeatureName == "Ann Bus Enabled")
                            {
                                if (objPanelObject.systemConfigData.annBus.AnnBusEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.AnnBusEnable = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann Bus ClassA Enabled")
                            {
                                if (objPanelObject.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.AnnBusClassAEnable = featureMap;
                                }
                            }
                        }
                        // The secondary annunciator bus enable is applied only to 5100VA revisions
                        // and Facp9050 panels.
                        if (objPanelObject.PanelRevisionId == (int)Enums.Panel_Type.Honeywell5100VA || objPanelObject is Facp9050)
                        {
                            // A panel that is not a Facp9050 and matches only the second
                            // Panel_Type value in the test above gets the primary bus defaults but
                            // not the secondary enable.
                            if (featureMap.strFeatureName == "Secondary Ann Bus Enabled")
                            {
                                if (objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == null)
                                {
                                    // A panel that matches the Panel_Type value tested here also
                                    // passes the annunciator test above. It therefore receives the
                                    // primary and the secondary bus defaults from the same list.
                                    objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable = featureMap;
                                }
                            }
                        }
                    }
                    #endregion

                    #region ANN BUS Printer Options
                    // True for a Facp9050, for revisions 5100VA and 5100CH, and for revision 7.
                    if (!(!(objPanelObject is Facp9050) && (objPanelObject.PanelRevisionId != (int)Enums.Panel_Type.Honeywell5100VA &&
                        objPanelObject.PanelRevisionId != (int)Enums.Panel_Type.Honeywell5100CH)) || objPanelObject.PanelRevisionId == 7)
                    {
                        // Here the panel test comes before the group test, so it is evaluated for
                        // every feature. The outcome is the same as testing the group first.
                        if (featureMap.strGroupDesc == "ANN BUS Printer Options")
                        {
                            // The seven printer settings are separate ifs, but each feature name
                            // matches at most one of them. Only one field changes per row.
                            if (featureMap.strFeatureName == "Ann Serial Baud")
                            {
                                // annSGPG and each of its settings must already exist. Nothing
                                // here creates them.
                                if (objPanelObject.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.serialBaud = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann Serial Bits")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.serialBits = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann Parity Bits")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.parityBits = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann Stop Bits")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.stopBits = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann SPG Timer")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer = featureMap;
                                }
                            }
                            // Example: an Ann Printer Supervision row fills annPrinterSupervision
                            // only when it is unset. A panel that already holds a value keeps it,
                            // even though the defaults are reloaded on each call.
                            if (featureMap.strFeatureName == "Ann Printer Supervision")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ann Printer Options")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption = featureMap;
                                }
                            }
                        }
                    }
                    #endregion

                    #region ANN80 Options
                    // Same panel set as the printer options: a Facp9050, 5100VA, 5100CH or
                    // revision 7.
                    if (objPanelObject is Facp9050 || (!(objPanelObject.PanelRevisionId != (int)Enums.Panel_Type.Honeywell5100VA &&
                        objPanelObject.PanelRevisionId != (int)Enums.Panel_Type.Honeywell5100CH) || objPanelObject.PanelRevisionId == 7))
                    {
                        // The ANN 80 settings live in ann80Options, apart from annLedOptions, and
                        // are filled only where unset.
                        if (featureMap.strGroupDesc == "ANN 80 Options")
                        {
                            if (featureMap.strFeatureName == "Piezo Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.annPiezo = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Lock Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.lockEnable = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Ack Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.ackEnable = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Silence Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Reset Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.resetEnable = featureMap;
                                }
                            }
                            if (featureMap.strFeatureName == "Drill Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.drillEnable = featureMap;
                                }
                            }
                            // This feature name has no spaces, unlike its neighbours, and must
                            // match the database name in that exact form.
                            if (featureMap.strFeatureName == "KeyControlEnabled")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.ann80Options.keyControlEnabled = featureMap;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Ann globle setting
                    // Same panel set as the ANN 80 options. The primary addresses are filled only
                    // where empty; the secondary ones are always overwritten.
                    if (objPanelObject is Facp9050 || (!(objPanelObject.PanelRevisionId != (int)Enums.Panel_Type.Honeywell5100VA &&
                        objPanelObject.PanelRevisionId != (int)Enums.Panel_Type.Honeywell5100CH) || objPanelObject.PanelRevisionId == 7))
                    {
                        // The primary defaults need annAddress to hold 32 entries already, each
                        // with annIO and an annRelay array of at least ten, because none are
                        // created here.
                        if (featureMap.strGroupDesc == "ANN Global Settings")
                        {
                            #region Ann PRIMARY Global Setting

                            // One global default is spread over all 32 primary addresses.
                            // Addresses that already have a type keep it.
                            if (featureMap.strFeatureName == "Primary Ann Address")
                            {
                                // Example: if addresses 0 to 4 already have a type and 5 to 31 do
                                // not, this row sets the type on the 27 empty ones and leaves the
                                // first five alone.
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann Relay 1")
                            {
                                // Relays are indexed from zero, so "Relay 1" is annRelay[0] and
                                // "Relay 10" is annRelay[9].
                                for (int i = 0; i < 32; i++)
                                {
                                    // The relay index is fixed by the feature name. Each relay
                                    // feature updates that one relay on all 32 addresses, and only
                                    // where the relay is unset.
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[0].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[0].annStatus = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann Relay 2")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[1].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[1].annStatus = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann Relay 3")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[2].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[2].annStatus = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann Relay 4")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[3].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[3].annStatus = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann Relay 5")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[4].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[4].annStatus = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann Relay 6")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[5].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[5].annStatus = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann Relay 7")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[6].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[6].annStatus = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann Relay 8")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[7].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[7].annStatus = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann Relay 9")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[8].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[8].annStatus = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann Relay 10")
                            {
                                // Relay 10 writes index 9, the highest relay index used here.
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[9].annStatus.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annRelay[9].annStatus = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann IO Options")
                            {
                                // The setting sits one level down, in annIO.annIO, and is tested
                                // for a value there.
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annIO.annIO = featureMap;
                                    }
                                }
                            }
                            else if (featureMap.strFeatureName == "Primary Ann LED")
                            {
                                // annLED is itself the setting, so its strFeatureValue is tested
                                // directly.
                                for (int i = 0; i < 32; i++)
                                {
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annLED = featureMap;
                                    }
                                }
                            }
                            #endregion
                            #region Ann SECONDARY Global Setting

                            // No existing-value check is needed here, because the secondary array
                            // was rebuilt at the start of this method.
                            if (featureMap.strFeatureName == "Secondary Ann Address")
                            {
                                // If the list holds this name twice, the later row replaces the
                                // earlier one on all 32 slots.
                                for (int i = 0; i < 32; i++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann Relay 1")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    // Secondary relays use the same zero-based mapping as the
                                    // primary ones, so Relay 1 is annRelay[0].
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[0].annStatus = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann Relay 2")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[1].annStatus = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann Relay 3")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[2].annStatus = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann Relay 4")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[3].annStatus = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann Relay 5")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[4].annStatus = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann Relay 6")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[5].annStatus = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann Relay 7")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[6].annStatus = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann Relay 8")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[7].annStatus = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann Relay 9")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[8].annStatus = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann Relay 10")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[9].annStatus = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann IO Options")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    // As with the primary IO option, the value is stored in the
                                    // nested annIO.annIO field.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO = featureMap;
                                }
                            }
                            else if (featureMap.strFeatureName == "Secondary Ann LED")
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    // After this loop every secondary slot, 0 through 31, holds
                                    // this row's LED default, whatever it held before.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annLED = featureMap;
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion

                    #region ANN LED Options
                    // Applied only to 5100VA revisions and revision 4. The existing value is
                    // always replaced, unlike most groups above.
                    if (objPanelObject.PanelRevisionId == (int)Enums.Panel_Type.Honeywell5100VA ||
                        objPanelObject.PanelRevisionId == 4)
                    {
                        // These writes depend on the null check at the start of the method having
                        // created annLedOptions.
                        if (featureMap.strGroupDesc == "ANN LED Options")
                        {
                            #region

                            // Each row replaces the field even when a value is present. For a
                            // repeated feature name, the last row in the list wins.
                            if (featureMap.strFeatureName == "Lamp Test Enable")
                            {
                                objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable = featureMap;
                            }
                            else if (featureMap.strFeatureName == "Silence Button Enable")
                            {
                                objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable = featureMap;
                            }
                            else if (featureMap.strFeatureName == "Piezo Enable")
                            {
                                // The group name differs from the ANN 80 "Piezo Enable", so each
                                // goes to its own field.
                                objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable = featureMap;
                            }
                            #endregion
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown, so a false status never reaches the caller. The
                // method returns true or throws.
                bStatus = false;

                throw ex;
            }
            return bStatus;
        }


        /// <summary>
        /// Loads every feature of the revision into arlFeatureValueList. The return codes are 0 for
        /// success, -2 for a revision id of zero or less, -3 for no rows (the list is left
        /// untouched) and -1 for any exception.
        /// </summary>
        public int getFeatureValueMap(int intPanelRevisionId)
        {
            // cDesc is the separator array for the Value split below.
            char[] cDesc = new char[] { ';' };
            string[] strTmp;
            // This check comes before the try, so -2 returns without touching dsFeatureValueMap or
            // the list.
            if (intPanelRevisionId <= 0)
            {
                return -2;
            }
            try
            {
                // The new DataSet is replaced by the one ExecuteDataSet returns. The class field
                // dsFeatureValueMap keeps that latest result after the method ends.
                dsFeatureValueMap = new DataSet();

                // Joins each feature to its category, whose name becomes strGroupDesc and drives
                // the matching in the fill methods.
                string strQuery = "SELECT fc.FeatureCategoryId,fc.FeatureCategoryName,f.FeatureId,f.FeatureName,f.Value FROM Features f,  FeatureCategory fc WHERE f.RevisionId= " + intPanelRevisionId + " and f.FeatureCategoryId=fc.FeatureCategoryId";
                // The revision id is an int joined into the SQL text, so the filter is a numeric
                // literal, for example RevisionId= 12.
                dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strQuery, System.Data.CommandType.Text);
               
                // Only the first table of the result is read. A result with no tables throws here,
                // and the method returns -1.
                if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                {
                    // The list is cleared only once rows are known to exist, so a revision without
                    // features leaves the previous list in place.
                    arlFeatureValueList.Clear();

                    foreach (DataRow dRow in dsFeatureValueMap.Tables[0].Rows)
                    {
                        FeatureMap objFeatureMap = new FeatureMap();

                        // A FeatureID that does not parse as an int throws, and the whole load
                        // returns -1.
                        objFeatureMap.intFeatureID = int.Parse(dRow["FeatureID"].ToString());
                        // The FeatureID read above finds the query's FeatureId column because a
                        // DataRow lookup by name falls back to a case-insensitive match when there
                        // is no exact one.
                        objFeatureMap.strGroupDesc = dRow["FeatureCategoryName"].ToString();

                        objFeatureMap.strFeatureName = dRow["FeatureName"].ToString();
                        // A DBNull Value converts to an empty string through ToString, which then
                        // gives a single empty choice.
                        string strACDFeatureVal = dRow["Value"].ToString();

                        // Value is a ';'-separated list of choices, each optionally written as
                        // "desc:value". For example "Off:0;On:1" gives two entries: desc "Off"
                        // with val "0", and desc "On" with val "1".
                        strTmp = strACDFeatureVal.Split(cDesc);

                        // Split always returns at least one element. udtDefault therefore has at
                        // least one entry, and the [0] access below stays in range.
                        Default[] udtDefault = new Default[strTmp.Length];
                        // Every slot is created first, so the parsing loop can set fields on each
                        // one without null checks.
                        for (int k = 0; k < strTmp.Length; k++)
                        {
                            udtDefault[k] = new Default();
                        }

                        for (int i = 0; i < strTmp.Length; i++)
                        {
                            // The split is at the first colon only, so "A:1:2" gives desc "A" and
                            // val "1:2".
                            if (strTmp[i].Contains(":"))
                            {
                                // Example: "Slow:300" has its colon at index 4. desc is
                                // Substring(0, 4) = "Slow", and val is Substring(5, 8 - 5) =
                                // "300".
                                udtDefault[i].strDesc = strTmp[i].Substring(0, strTmp[i].IndexOf(':'));
                                udtDefault[i].strVal = strTmp[i].Substring(strTmp[i].IndexOf(':') + 1, strTmp[i].Length - (strTmp[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                // Always true inside this loop. An entry with no colon uses the
                                // same text as both desc and value.
                                if (strTmp.Length > 0)
                                {
                                    udtDefault[i].strVal = strTmp[i];
                                    udtDefault[i].strDesc = strTmp[i];
                                }
                            }
                        }

                        // Every parsed choice is kept on the feature, not only the first.
                        objFeatureMap.udtDefault = udtDefault;

                        // The first choice becomes the current value. An empty Value still yields
                        // one entry with an empty desc and value, so the test passes and the
                        // feature gets an empty string rather than null.
                        if (objFeatureMap.udtDefault[0].strDesc != null)
                        {
                            // For a Value of "Off:0;On:1", strFeatureValue becomes "0" and
                            // strFeatureValueDesc becomes "Off".
                            objFeatureMap.strFeatureValue = objFeatureMap.udtDefault[0].strVal;
                            objFeatureMap.strFeatureValueDesc = objFeatureMap.udtDefault[0].strDesc;
                        }

                        // Entries are appended in query order, which is the order the fill method
                        // visits them.
                        arlFeatureValueList.Add(objFeatureMap);
                    }
                }
                else
                {
                    // This returns before any change to arlFeatureValueList. In the fill method,
                    // the caller then clears the list itself.
                    return -3;
                }
                return 0;
            }
            catch (Exception)
            {
                // Any failure returns -1, including a parse error partway through the rows.
                // Entries added before the failure stay in arlFeatureValueList until a caller
                // clears it.
                return -1;
            }
        }

        /// <summary>
        /// Runs two queries for the same revision: first description with the Contact ID code, then
        /// description with the SIA active and restoral codes. arrDescription receives the
        /// descriptions from both passes, so it holds twice the row count, with the Contact ID pass
        /// first. Revisions 5 and 6 read v4Event; revisions 7 to 10 read EventCodes.
        /// </summary>
        public void getEventTypeCodesFromDB_V4(int intPanelRevisionId, ref ArrayList arrDefaultSIA, ref ArrayList arrDefaultRestoral, ref ArrayList arrdefaultContactID, ref ArrayList arrDescription)
        {

            // These are the columns for the first pass. Index 0 is Description and index 1 is the
            // Contact ID code, as the loop below reads them.
            string strByMethod = "Description,Contact_Id_Format";
            string strQuery = null;

            // For a revision outside 5 to 10, neither branch runs, and strQuery is still null when
            // it reaches ExecuteDataSet.
            if (intPanelRevisionId == 5 || intPanelRevisionId == 6)
            {
                // The revision is joined in as a number, so a revision of 5 gives WHERE
                // PanelRevisionId = 5.
                strQuery = "SELECT " +
                    strByMethod +
                    " FROM v4Event" +
                    " WHERE PanelRevisionId = " + intPanelRevisionId;
            }

            else if (intPanelRevisionId == 7 || intPanelRevisionId == 8 || intPanelRevisionId == 9 || intPanelRevisionId == 10)
            {
                strQuery = "SELECT " +
                  strByMethod +
                  " FROM EventCodes" +
                  " WHERE PanelRevisionId = " + intPanelRevisionId;
            }
            // Any exception is swallowed, so the lists may hold only the first pass or be partly
            // filled when this returns.
            try
            {
                // The dsEventCodes field is shared with the other event code methods, so each call
                // replaces whatever an earlier call left there.
                dsEventCodes = new DataSet();
                dsEventCodes = dataAccessFixed.ExecuteDataSet(strQuery, CommandType.Text);
                // The lists are only appended to, never cleared. To hold only this revision's
                // codes, they must be empty when passed in.
                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dRow in dsEventCodes.Tables[0].Rows)
                    {
                        // Columns are read by position, in the order given in strByMethod.
                        arrDescription.Add(dRow[0].ToString());
                        // After this pass, arrdefaultContactID and arrDescription grow by the same
                        // count, one element per row.
                        arrdefaultContactID.Add(dRow[1].ToString());
                    }
                }

                // Dropped before the second query, so the first result is not kept alongside the
                // second.
                dsEventCodes = null;


                // These are the second-pass columns. Index 1 is the SIA active code and index 2 is
                // the SIA restoral code.
                strByMethod = "Description,SIA_ACTIVE,SIA_RESTORAL";

                // The revision branches repeat those of the first pass, so both queries read the
                // same table.
                if (intPanelRevisionId == 5 || intPanelRevisionId == 6)
                {
                    strQuery = "SELECT " +
                        strByMethod +
                        " FROM v4Event" +
                        " WHERE PanelRevisionId = " + intPanelRevisionId;
                }

                else if (intPanelRevisionId == 7 || intPanelRevisionId == 8 || intPanelRevisionId == 9 || intPanelRevisionId == 10)
                {
                    strQuery = "SELECT " +
                      strByMethod +
                      " FROM EventCodes" +
                      " WHERE PanelRevisionId = " + intPanelRevisionId;
                }


                // If the first query throws, this one never runs, because control has already
                // jumped to the empty catch.
                dsEventCodes = new DataSet();
                dsEventCodes = dataAccessFixed.ExecuteDataSet(strQuery, CommandType.Text);
                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dRow in dsEventCodes.Tables[0].Rows)
                    {
                        // Example: with 40 rows in each pass, arrDescription ends with 80 entries.
                        // Entry k of arrDefaultSIA pairs with entry 40 + k of arrDescription,
                        // while entry k of arrdefaultContactID pairs with entry k.
                        arrDescription.Add(dRow[0].ToString());
                        arrDefaultSIA.Add(dRow[1].ToString());
                        arrDefaultRestoral.Add(dRow[2].ToString());
                    }
                }
            }

            catch (Exception)
            {
                
            }
        }


        /// <summary>
        /// Appends the description and Contact ID code of every EventCodes row for the revision.
        /// Errors are swallowed, and the lists keep whatever was added before the failure.
        /// </summary>
        public void getEventTypeCodesFromDB_ContactID(int intPanelRevisionId, ref ArrayList arrdefaultContactID, ref ArrayList arrDescription)
        {

            // This is the same column pair as the first pass of getEventTypeCodesFromDB_V4, but it
            // always comes from EventCodes, whatever the revision.
            string strByMethod = "Description,Contact_Id_Format";
            string strQuery = null;
            try
            {
                dsEventCodes = new DataSet();
                strQuery = "SELECT " +
                    strByMethod +
                    " FROM EventCodes" +
                    " WHERE PanelRevisionId = " + intPanelRevisionId;

                // No revision check is made. Any id, including zero or a negative one, goes into
                // the WHERE clause as it is.
                dsEventCodes = dataAccessFixed.ExecuteDataSet(strQuery, CommandType.Text);
                // An empty result adds nothing and returns normally. The caller cannot tell it
                // apart from a failed query.
                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dRow in dsEventCodes.Tables[0].Rows)
                    {
                        arrDescription.Add(dRow[0].ToString());
                        // Both lists grow by one per row and stay aligned by index.
                        arrdefaultContactID.Add(dRow[1].ToString());
                    }
                }
            }

            catch (Exception)
            {


            }



        }




        /// <summary>
        /// Writes the event codes of the chosen transmission format into the station named by
        /// strSource: "PrimaryCentralStation", "SecondaryCentralStation" or "ThirdCentralStation".
        /// Any other source fills nothing and still returns true.
        /// </summary>
        public bool getEventTypeCodesFromDB(int intPanelRevisionId, int iCommFormatType, string strSource, ref FACP objFacp)
        {
            // strByMethod stays null when iCommFormatType matches none of the four formats below.
            // String concatenation treats that null as empty, so the SELECT is then built with no
            // column list.
            string strByMethod = null;
            string strQuery = null;
            #region Data by Transmission Method

            // Contact ID has a single code column. The other formats select an active and a
            // restoral column, which are read below as columns 1 and 2.
            if (iCommFormatType == (int)Enums.CommunicationFormatType.ContactID)
            {
                // Example: a Contact ID row has two columns, so only Active is set, from column 1.
                strByMethod = "Description,Contact_Id_Format";
            }
            else if (iCommFormatType == (int)Enums.CommunicationFormatType.OneCharID)
            {
                strByMethod = "Description,One_Char_Format_Active,One_Char_Format_Restoral";
            }
            else if (iCommFormatType == (int)Enums.CommunicationFormatType.TwoCharID)
            {
                strByMethod = "Description,Two_Char_Format_Active,Two_Char_Format_Restoral";
            }
            else if (iCommFormatType == (int)Enums.CommunicationFormatType.SIA)
            {
                strByMethod = "Description,SIA_ACTIVE,SIA_RESTORAL";
            }

            #endregion

            // This always reads EventCodes, whatever the revision.
            strQuery = "SELECT " +
                       strByMethod +
                       " FROM EventCodes" +
                       " WHERE PanelRevisionId = " + intPanelRevisionId;
            try
            {
                dsEventCodes = new DataSet();
                dsEventCodes = dataAccessFixed.ExecuteDataSet(strQuery, CommandType.Text);
                // iNoOfEntries is the slot index for the current row. It equals the number of rows
                // already processed, whether they succeeded or failed.
                int iNoOfEntries = 0;
                // With no rows, the station arrays are left as they are and the method still
                // returns true.
                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    // Both the primary and the secondary arrays are resized when the primary
                    // length differs from the row count, and every slot gets a new EventCodes.
                    // Existing codes are discarded only in that case. The third station's array is
                    // never resized here.
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length !=
                    dsEventCodes.Tables[0].Rows.Count)
                    {
                        // The test above reads the primary array's Length, so a null primary array
                        // throws first and leaves through the outer catch.
                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[dsEventCodes.Tables[0].Rows.Count];

                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[dsEventCodes.Tables[0].Rows.Count];

                        // Example: with 30 rows and a primary array of 25, both arrays become 30
                        // new EventCodes. If the primary array already has 30, nothing is rebuilt
                        // and the secondary array keeps its current length.
                        for (int i = 0; i < dsEventCodes.Tables[0].Rows.Count; i++)
                        {
                            // Each new EventCodes must supply EventDescription, Active and
                            // Restoral, because the loop below writes their fields without
                            // creating them.
                            objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
                            objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
                        }

                    }
                    
                    // Rows are matched to slots by position, not by description, so the row order
                    // from the query decides which slot each code lands in.
                    foreach (DataRow dRow in dsEventCodes.Tables[0].Rows)
                    {
                        try
                        {

                                // String.Equals here is ordinal and case-sensitive. A null
                                // strSource throws on this call for every row, the inner catch
                                // absorbs each one, nothing is written, and true is returned.
                                if (strSource.Equals("PrimaryCentralStation"))
                                {


                                    // Description is read by name, but the codes are read by
                                    // position. Columns 1 and 2 are the second and third names in
                                    // strByMethod.
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iNoOfEntries].EventDescription.strFeatureValueDesc = dRow["Description"].ToString();
                                    // For Contact ID, Active receives the Contact_Id_Format value.
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iNoOfEntries].Active.strFeatureValue = dRow[1].ToString();
                                    // Contact ID rows have no column 2, so the restoral code is
                                    // left unchanged.
                                    if (iCommFormatType != (int)Enums.CommunicationFormatType.ContactID)
                                    {
                                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iNoOfEntries].Restoral.strFeatureValue = dRow[2].ToString();
                                    }
                                }

                                // The three source tests are separate ifs, but their names differ,
                                // so at most one station is written per row.
                                if (strSource.Equals("SecondaryCentralStation"))
                                {
                                    objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iNoOfEntries].EventDescription.strFeatureValueDesc = dRow["Description"].ToString();
                                    objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iNoOfEntries].Active.strFeatureValue = dRow[1].ToString();
                                    if (iCommFormatType != (int)Enums.CommunicationFormatType.ContactID)
                                    {
                                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iNoOfEntries].Restoral.strFeatureValue = dRow[2].ToString();
                                    }
                                }

                                // The third station is written into its existing array. A row
                                // whose index is past the end of that array throws, and the inner
                                // catch skips that row.
                                if (strSource.Equals("ThirdCentralStation"))
                                {
                                    objFacp.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[iNoOfEntries].EventDescription.strFeatureValueDesc = dRow["Description"].ToString();
                                    objFacp.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[iNoOfEntries].Active.strFeatureValue = dRow[1].ToString();
                                    if (iCommFormatType != (int)Enums.CommunicationFormatType.ContactID)
                                    {
                                        objFacp.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[iNoOfEntries].Restoral.strFeatureValue = dRow[2].ToString();
                                    }
                                }

                                // The counter advances once per row. A failed row keeps its own
                                // index, and the next row is written to the following one.
                                iNoOfEntries++;
                         }

                        catch (Exception)
                        {
                            iNoOfEntries++;
                      
                        }
                    }
                }
               
                // This returns true even when some or all rows failed in the inner catch. Only
                // errors outside the row loop, such as a failed query, reach the outer catch.
                return true;
            }

            catch (Exception ex)
            {
               // The caller receives the exception rather than a false result, so this method
               // never returns false.
               throw ex;
            }
        }
        #endregion
    }

}
