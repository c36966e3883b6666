/*
 * Applies a list of factory default feature entries to a panel configuration object, then loads
 * event codes and device types for that panel. A single loop reads each entry from the Manager's
 * arlFeatureValueList and routes it by group name through one else-if chain that covers central
 * stations, relays, NACs, general settings, zones, word lists, optional modules and annunciators.
 * The same entry then passes through separate blocks, each gated by panel type or revision, that
 * handle the annunciator bus, LED and Lite Connect groups. Most branches store the entry in one
 * field, some spread it across every slot of an array, and a few append its listed descriptions to
 * lists. After the loop the method calls getEventTypeCodesFromDB once per central station and then
 * getDeviceTypesFromDB, all on the same panel passed by reference. Some results depend on list
 * order, since later entries overwrite earlier ones and some entries create objects that later
 * entries write into.
 */
using System;
using Honeywell.Zenvefen.PKPlus;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Threading;

using System.Diagnostics.Eventing.Reader;
using System.Runtime.CompilerServices;
using Honeywell.Zenvefen.PSTools.Globals;


namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Copies each FeatureMap in arlFeatureValueList onto the matching setting of
        /// objPanelObject, matched by group (strGroupDesc) and feature name (strFeatureName). The
        /// FeatureMap itself is stored as the setting, not a value taken from it. A feature whose
        /// group or name matches nothing is ignored without error. When a name is matched more than
        /// once, the entry that comes later in the list wins. After the loop it loads the event
        /// codes for each central station and the device types for the panel revision. It returns
        /// true, or rethrows any exception raised while mapping.
        /// </summary>
        public bool fillFacpWithFactoryDefaults(ref FACP objPanelObject)
        {
            // These eight MNS names are compared only in the last two branches of each NAC group,
            // while every other NAC feature name is written inline as a literal, so renaming a NAC
            // feature means checking both forms.
            string strNAC1MNSOverride = "NAC1MNSOverride";
            // Each string carries its NAC number, so strNAC2MNSOverride is tested only inside the
            // NAC2 group and writes nacs[1]; a string tested in the wrong group would simply never
            // match.
            string strNAC2MNSOverride = "NAC2MNSOverride";
            string strNAC3MNSOverride = "NAC3MNSOverride";
            string strNAC4MNSOverride = "NAC4MNSOverride";
            // The Activate names pair with the Override names above, and both are skipped for a
            // Facp9050, so on that panel nACMNSOverride and nACMNSActivate keep whatever they held
            // before the call.
            string strNAC1MNSActivate = "NAC1MNSActivate";
            string strNAC2MNSActivate = "NAC2MNSActivate";
            string strNAC3MNSActivate = "NAC3MNSActivate";
            string strNAC4MNSActivate = "NAC4MNSActivate";
            // The only assignment of false is followed at once by a rethrow, so whenever this
            // method returns normally the value it returns is true.
            bool blnResult = true;                                                                                                                             
            // The Lite Connect group and feature names below are compared with ==, which in C# is
            // an ordinal, case-sensitive string comparison, so an entry must match these spellings
            // exactly, including the space in the group name.
            string group_LiteConnect = "Lite Connect";
            // LiteConnectEnable, NodeModeEnable and NodeModeAddress are accepted on every revision
            // that passes the outer Lite Connect gate; the other names in this block are accepted
            // only behind the narrower inner gate.
            string feature_LiteConnectEnable = "LiteConnectEnable";
            string feature_HubModeEnabled = "HubModeEnabled";
            // HubModeAddress is the one hub feature that replaces each hub slot with a new HubMode
            // object instead of writing into the object already there.
            string feature_HubModeAddress = "HubModeAddress";
            string feature_NodeModeAddress = "NodeModeAddress";
            string feature_NodeModeEnable = "NodeModeEnable";
            // HubModePanelType is stored in the panelType field of each hub slot.
            string feature_HubModePanelType = "HubModePanelType";
            // The two account-number feature names are stored in fields named
            // centralStation1AccountCode and centralStation2AccountCode on each hub slot.
            string feature_HubModeCentralStation1AccountNumber = "HubModeCentralStation1AccountNumber";
            string feature_HubModeCentralStation2AccountNumber = "HubModeCentralStation2AccountNumber";
            // strHubModeAddressEnable and strClassAEnable are tested only inside the inner Lite
            // Connect branch, after the revision has been narrowed to 4, 7, 8, 9 or 10.
            string strHubModeAddressEnable = "HubModeAddressEnable";
            string strClassAEnable = "ClassAEnable";
            // The try covers only the mapping loop. The event-code and device-type loads after it
            // sit outside, so an exception thrown there goes straight to the caller without
            // passing through this catch.
            try
            {
                // arlFeatureValueList is read from the Manager instance, not passed in, so it has
                // to be filled before this call. Entries are applied in list order and the panel
                // is changed in place, so an exception midway leaves every earlier entry already
                // applied to objPanelObject.
                foreach (FeatureMap defaultValue in arlFeatureValueList)
                {
                    // Group and feature names are compared case-sensitively, so "Test Time
                    // Interval" here and "Test time interval" in the station groups are distinct
                    // names. Only one group branch of this chain runs per entry, but every entry
                    // still reaches the gated blocks after the chain, whatever its group.
                    if (defaultValue.strGroupDesc == "CentralStation")
                    {
                        // Secondary phone line supervision is taken only on revision 5 or 6. For
                        // other revisions that feature falls through the rest of the chain
                        // unmatched and is ignored.
                        if (defaultValue.strFeatureName == "Central station Backup reporting")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.csBackupReporting = defaultValue;
                        else if ((objPanelObject.intRevisionID == (int)Constants.PanelRevisions.REVISION_6 || objPanelObject.intRevisionID == (int)Constants.PanelRevisions.REVISION_5)
                            && defaultValue.strFeatureName == "Secondary Phone Line Supervision")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = defaultValue;
                        else if (defaultValue.strFeatureName == "Communicator enabled")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator = defaultValue;
                        else if (defaultValue.strFeatureName == "Trouble Call Limit")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.troubleCallLimit = defaultValue;
                        else if (defaultValue.strFeatureName == "IP Fault")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.ip_fault = defaultValue;
                        else if (defaultValue.strFeatureName == "Cellular Fault")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.cellular_fault = defaultValue;
                        else if (defaultValue.strFeatureName == "Reporting Style")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.reportingStyle = defaultValue;
                        else if (defaultValue.strFeatureName == "Central Station reporting enabled")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.centralStationReporting = defaultValue;
                        else if (defaultValue.strFeatureName == "Panel Identification Number")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.panelId = defaultValue;
                        else if (defaultValue.strFeatureName == "Number of Rings To answer Online")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.noOfRings = defaultValue;
                        else if (defaultValue.strFeatureName == "Service Terminal 1 Number")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal1 = defaultValue;
                        else if (defaultValue.strFeatureName == "Service Terminal 2 Number")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal2 = defaultValue;
                        else if (defaultValue.strFeatureName == "Test Time Interval")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.test_time_interval = defaultValue;
                        else if (defaultValue.strFeatureName == "Phone Line Prefix 1")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.phoneline1_prefix = defaultValue;
                        else if (defaultValue.strFeatureName == "Phone Line Prefix 2")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.phoneline2_prefix = defaultValue;
                        else if (defaultValue.strFeatureName == "Test Start Time")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.test_time = defaultValue;
                        else if (defaultValue.strFeatureName == "Dialing Gain")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.dialing_gain = defaultValue;
                        else if (defaultValue.strFeatureName == "Reporting Gain")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.reporting_gain = defaultValue;
                        else if (defaultValue.strFeatureName == "DHCP")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.dhcp_enabled = defaultValue;
                        else if (defaultValue.strFeatureName == "Supervision")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting = defaultValue;
                        else if (defaultValue.strFeatureName == "PhoneLine1 Enable")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled = defaultValue;
                        else if (defaultValue.strFeatureName == "PhoneLine2 Enable")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled = defaultValue;
                        else if (defaultValue.strFeatureName == "Supervision1 Enable")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1 = defaultValue;
                        else if (defaultValue.strFeatureName == "Supervision2 Enable")
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2 = defaultValue;
                    }
                    else if (defaultValue.strGroupDesc == "PrimaryCentralStation")
                    {
                        // The primary station takes "Phone Line 1" and "Communication Path1".
                        if (defaultValue.strFeatureName == "Phone number")
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber = defaultValue;
                        else if (defaultValue.strFeatureName == "communication format")
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat = defaultValue;
                        else if (defaultValue.strFeatureName == "Account code")
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.accountCode = defaultValue;
                        else if (defaultValue.strFeatureName == "Test time interval")
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval = defaultValue;
                        else if (defaultValue.strFeatureName == "Test start time")
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime = defaultValue;
                        else if (defaultValue.strFeatureName == "Phone Line 1")
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine = defaultValue;
                        else if (defaultValue.strFeatureName == "Beeper Number")
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber = defaultValue;
                        else if (defaultValue.strFeatureName == "Line Shared")
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.lineShared = defaultValue;
                        else if (defaultValue.strFeatureName == "Communication Path1")
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE = defaultValue;
                    }
                    else if (defaultValue.strGroupDesc == "SecondaryCentralStation")
                    {
                        // The secondary station takes "Phone Line 2" where the primary and third
                        // take "Phone Line 1". So a "Phone Line 1" entry in this group is ignored.
                        if (defaultValue.strFeatureName == "Phone number")
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber = defaultValue;
                        else if (defaultValue.strFeatureName == "communication format")
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat = defaultValue;
                        else if (defaultValue.strFeatureName == "Account code")
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode = defaultValue;
                        else if (defaultValue.strFeatureName == "Test time interval")
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval = defaultValue;
                        else if (defaultValue.strFeatureName == "Test start time")
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime = defaultValue;
                        else if (defaultValue.strFeatureName == "Phone Line 2")
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine = defaultValue;
                        else if (defaultValue.strFeatureName == "Beeper Number")
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.beeperNumber = defaultValue;
                        else if (defaultValue.strFeatureName == "Line Shared")
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.lineShared = defaultValue;
                        else if (defaultValue.strFeatureName == "Communication Path1")
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE = defaultValue;
                    }
                    else if (defaultValue.strGroupDesc == "ThirdCentralStation")
                    {
                        // The third station has no "Communication Path1" mapping, so that feature
                        // is ignored in this group.
                        if (defaultValue.strFeatureName == "Phone number")
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber = defaultValue;
                        else if (defaultValue.strFeatureName == "communication format")
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat = defaultValue;
                        else if (defaultValue.strFeatureName == "Account code")
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.accountCode = defaultValue;
                        else if (defaultValue.strFeatureName == "Test time interval")
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval = defaultValue;
                        else if (defaultValue.strFeatureName == "Test start time")
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime = defaultValue;
                        else if (defaultValue.strFeatureName == "Phone Line 1")
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.phoneLine = defaultValue;
                        else if (defaultValue.strFeatureName == "Beeper Number")
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.beeperNumber = defaultValue;
                        else if (defaultValue.strFeatureName == "Line Shared")
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.lineShared = defaultValue;
                    }
                    else if (defaultValue.strGroupDesc == "Relays")
                    {
                        // Relay numbers are 1-based in the feature names and 0-based in the array.
                        // So "Relay 3 Type" goes to relays[2], and at least three relays must
                        // exist.
                        if (defaultValue.strFeatureName == "Relay 1 Type")
                            objPanelObject.systemConfigData.inputOutput.relays[0].relayType = defaultValue;
                        else if (defaultValue.strFeatureName == "Relay 2 Type")
                            objPanelObject.systemConfigData.inputOutput.relays[1].relayType = defaultValue;
                        else if (defaultValue.strFeatureName == "Relay 3 Type")
                            objPanelObject.systemConfigData.inputOutput.relays[2].relayType = defaultValue;
                    }
                    else if (defaultValue.strGroupDesc == "NAC1")
                    {
                        // NAC1 to NAC4 map to nacs[0] to nacs[3]. The nacs array must hold at
                        // least four entries.
                        if (defaultValue.strFeatureName == "NAC1Enable")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].nACEnabled = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1SilenceInhibit")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1SilenceInhibitTime")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1Silenceable")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].silenceable = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1Type")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].typeCode = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1AutoSilence")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].autoSilence = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1Coding")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].coding = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1Zone1")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone1 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1Zone2")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone2 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1Zone3")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone3 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1Zone4")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone4 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1Zone5")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone5 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1SyncType")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].synchronizationType = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC1WalkTest")
                            objPanelObject.systemConfigData.inputOutput.nacs[0].nacWalktest = defaultValue;
                        else if ((defaultValue.strFeatureName == strNAC1MNSOverride) && (!(objPanelObject is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)))
                            objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride = defaultValue;
                        else if ((defaultValue.strFeatureName == strNAC1MNSActivate) && (!(objPanelObject is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)))
                            objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate = defaultValue;
                    }
                    else if (defaultValue.strGroupDesc == "NAC2")
                    {
                        // NAC2 mirrors the NAC1 branch with nacs[1]. Feature names carry their NAC
                        // number, so an entry named "NAC1Enable" but filed under group "NAC2"
                        // matches nothing here and is dropped.
                        if (defaultValue.strFeatureName == "NAC2Enable")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].nACEnabled = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2SilenceInhibit")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2SilenceInhibitTime")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].SilenceInhibitTime = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2Silenceable")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].silenceable = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2Type")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].typeCode = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2AutoSilence")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].autoSilence = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2Coding")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].coding = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2Zone1")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone1 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2Zone2")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone2 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2Zone3")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone3 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2Zone4")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone4 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2Zone5")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone5 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2SyncType")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].synchronizationType = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC2WalkTest")
                            objPanelObject.systemConfigData.inputOutput.nacs[1].nacWalktest = defaultValue;
                        else if ((defaultValue.strFeatureName == strNAC2MNSOverride) && (!(objPanelObject is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)))
                            objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride = defaultValue;
                        else if ((defaultValue.strFeatureName == strNAC2MNSActivate) && (!(objPanelObject is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)))
                            objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate = defaultValue;
                    }
                    else if (defaultValue.strGroupDesc == "NAC3")
                    {
                        // NAC3 writes nacs[2]. NAC feature names use no spaces, unlike most other
                        // groups, and must match exactly; for example "NAC3SyncType" sets
                        // synchronizationType and "NAC3WalkTest" sets nacWalktest.
                        if (defaultValue.strFeatureName == "NAC3Enable")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].nACEnabled = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3SilenceInhibit")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3SilenceInhibitTime")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].SilenceInhibitTime = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3Silenceable")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].silenceable = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3Type")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].typeCode = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3AutoSilence")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].autoSilence = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3Coding")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].coding = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3Zone1")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone1 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3Zone2")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone2 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3Zone3")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone3 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3Zone4")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone4 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3Zone5")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone5 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3SyncType")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].synchronizationType = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC3WalkTest")
                            objPanelObject.systemConfigData.inputOutput.nacs[2].nacWalktest = defaultValue;
                        else if ((defaultValue.strFeatureName == strNAC3MNSOverride) && (!(objPanelObject is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)))
                            objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride = defaultValue;
                        else if ((defaultValue.strFeatureName == strNAC3MNSActivate) && (!(objPanelObject is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)))
                            objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate = defaultValue;
                    }
                    else if (defaultValue.strGroupDesc == "NAC4")
                    {
                        // NAC4 writes nacs[3]. The "is Facp9050" test in its MNS branches is also
                        // true for any class derived from Facp9050, so such panels skip those two
                        // fields as well.
                        if (defaultValue.strFeatureName == "NAC4Enable")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].nACEnabled = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4SilenceInhibit")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4SilenceInhibitTime")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].SilenceInhibitTime = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4Silenceable")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].silenceable = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4Type")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].typeCode = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4AutoSilence")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].autoSilence = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4Coding")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].coding = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4Zone1")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone1 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4Zone2")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone2 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4Zone3")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone3 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4Zone4")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone4 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4Zone5")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone5 = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4SyncType")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].synchronizationType = defaultValue;
                        else if (defaultValue.strFeatureName == "NAC4WalkTest")
                            objPanelObject.systemConfigData.inputOutput.nacs[3].nacWalktest = defaultValue;
                        else if ((defaultValue.strFeatureName == strNAC4MNSOverride) && (!(objPanelObject is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)))
                            objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride = defaultValue;
                        else if ((defaultValue.strFeatureName == strNAC4MNSActivate) && (!(objPanelObject is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)))
                            objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate = defaultValue;
                    }
                    else if (defaultValue.strGroupDesc == "GeneralSystemSetting")
                    {
                        // Names in this group mix spaced and unspaced forms, such as "Banner
                        // Display" and "BatterySize", and each must be spelled exactly. Several
                        // field names differ from their feature names: "Banner Display" is stored
                        // in bannerType, "PAS Timer" in positiveAlarmSequence and "4XTM" in
                        // Fourxtm.
                        if (defaultValue.strFeatureName == "PCPrinterInstalled")
                            objPanelObject.systemConfigData.generalSystemSettings.PCorPrinterInstalled = defaultValue;
                        else if (defaultValue.strFeatureName == "Canadian Option")
                            objPanelObject.systemConfigData.generalSystemSettings.canadianOption = defaultValue;
                        else if (defaultValue.strFeatureName == "Banner Display")
                            objPanelObject.systemConfigData.generalSystemSettings.bannerType = defaultValue;
                        else if (defaultValue.strFeatureName == "Banner Text1")
                            objPanelObject.systemConfigData.generalSystemSettings.bannerText1 = defaultValue;
                        else if (defaultValue.strFeatureName == "Banner Text2")
                            objPanelObject.systemConfigData.generalSystemSettings.bannerText2 = defaultValue;
                        else if (defaultValue.strFeatureName == "Printer Baud")
                            objPanelObject.systemConfigData.generalSystemSettings.printerBaud = defaultValue;
                        else if (defaultValue.strFeatureName == "Trouble Reminder")
                            objPanelObject.systemConfigData.generalSystemSettings.troubleReminderEnabled = defaultValue;
                        else if (defaultValue.strFeatureName == "Water Flow Device Silenceable")
                            objPanelObject.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable = defaultValue;
                        else if (defaultValue.strFeatureName == "PAS Timer")
                            objPanelObject.systemConfigData.generalSystemSettings.positiveAlarmSequence = defaultValue;
                        else if (defaultValue.strFeatureName == "PRE Signal Timer")
                            objPanelObject.systemConfigData.generalSystemSettings.alarmPresignal = defaultValue;
                        else if (defaultValue.strFeatureName == "Water Flow Retard Timer")
                            objPanelObject.systemConfigData.generalSystemSettings.waterflowRetard = defaultValue;
                        else if (defaultValue.strFeatureName == "ACLoss Delay")
                            objPanelObject.systemConfigData.generalSystemSettings.acLossDelay = defaultValue;
                        else if (defaultValue.strFeatureName == "Delay Timer")
                            objPanelObject.systemConfigData.generalSystemSettings.DelayTimer = defaultValue;                        
                        else if (defaultValue.strFeatureName == "SuiteSilenceTimer")
                            objPanelObject.systemConfigData.generalSystemSettings.SuiteSilenceTimer = defaultValue;
                        else if (defaultValue.strFeatureName == "ControlModuleAutoSilence")
                            objPanelObject.systemConfigData.generalSystemSettings.ControlModuleAutoSilence = defaultValue;
                        else if (defaultValue.strFeatureName == "SuiteResoundTimer")
                            objPanelObject.systemConfigData.generalSystemSettings.SuiteResoundTimer = defaultValue;
                        else if (defaultValue.strFeatureName == "Clock Format")
                            objPanelObject.systemConfigData.generalSystemSettings.clockFormat = defaultValue;
                        else if (defaultValue.strFeatureName == "Day Light EnableDisable")
                            objPanelObject.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable = defaultValue;
                        else if (defaultValue.strFeatureName == "Day Light Saving Start Month")
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightStartMonth = defaultValue;
                        else if (defaultValue.strFeatureName == "Day Light Savings Start Week")
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightStartWeek = defaultValue;
                        else if (defaultValue.strFeatureName == "Day Light Savings End Month")
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightEndMonth = defaultValue;
                        else if (defaultValue.strFeatureName == "Day Light Savings End Week")
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightEndWeek = defaultValue;
                        else if (defaultValue.strFeatureName == "Panel Language")
                            objPanelObject.systemConfigData.generalSystemSettings.PanelLanguage = defaultValue;

                        else if (defaultValue.strFeatureName == "Loop Protocol")
                        {
                            // A single Loop Protocol default sets all three loops. A later
                            // Loop1Protocol or Loop2Protocol entry in the list overwrites loop 1
                            // or loop 2 alone. Loop 3 keeps this value unless no Loop Protocol
                            // entry comes at all.
                            objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol = defaultValue;
                            // Order decides the outcome: with Loop1Protocol=A before Loop
                            // Protocol=B, all three loops end as B; with Loop Protocol=B before
                            // Loop1Protocol=A, loop 1 ends as A and loops 2 and 3 as B.
                            objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol = defaultValue;
                            // No separate Loop3Protocol name exists in this chain, so
                            // loop3Protocol can be set only through this branch.
                            objPanelObject.systemConfigData.generalSystemSettings.loop3Protocol = defaultValue;
                        }

                        else if (defaultValue.strFeatureName == "Loop1Style")
                            objPanelObject.systemConfigData.generalSystemSettings.loop1style = defaultValue;
                        else if (defaultValue.strFeatureName == "Loop2Style")
                            objPanelObject.systemConfigData.generalSystemSettings.loop2style = defaultValue;
                        else if (defaultValue.strFeatureName == "Loop3Style")
                            objPanelObject.systemConfigData.generalSystemSettings.loop3style = defaultValue;
                        else if (defaultValue.strFeatureName == "LoopInstalled1")
                            objPanelObject.systemConfigData.generalSystemSettings.LoopInstalled1 = defaultValue;
                        else if (defaultValue.strFeatureName == "LoopInstalled2")
                            objPanelObject.systemConfigData.generalSystemSettings.LoopInstalled2 = defaultValue;
                        else if (defaultValue.strFeatureName == "LoopInstalled3")
                            objPanelObject.systemConfigData.generalSystemSettings.LoopInstalled3 = defaultValue;

                        else if (defaultValue.strFeatureName == "Master Password")
                            objPanelObject.systemConfigData.generalSystemSettings.masterPassword = defaultValue;
                        else if (defaultValue.strFeatureName == "Programming Password")
                            objPanelObject.systemConfigData.generalSystemSettings.programmingPassword = defaultValue;

                        else if (defaultValue.strFeatureName == "Loop1Protocol")
                            objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol = defaultValue;
                        else if (defaultValue.strFeatureName == "Loop2Protocol")
                            objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol = defaultValue;
                        else if (defaultValue.strFeatureName == "RemoteSync")
                            objPanelObject.systemConfigData.generalSystemSettings.RemoteSync = defaultValue;
                        else if (defaultValue.strFeatureName == "Battery Charger")
                            objPanelObject.systemConfigData.generalSystemSettings.BatteryCharger = defaultValue;
                        else if (defaultValue.strFeatureName == "BatterySize")
                            objPanelObject.systemConfigData.generalSystemSettings.BatterySize = defaultValue;
                        else if (defaultValue.strFeatureName == "4XTM")
                            objPanelObject.systemConfigData.generalSystemSettings.Fourxtm = defaultValue;
                        else if (defaultValue.strFeatureName == "MNS Override")
                        {
                            // The MNS override is never set for a Facp9050. Its field keeps its
                            // prior value.
                            if (!(objPanelObject is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
                                objPanelObject.systemConfigData.generalSystemSettings.mnsOverride = defaultValue;
                        }
                    }
                    else if (defaultValue.strGroupDesc == "Zones")
                    {
                        // Zone feature names must match their exact spacing and punctuation,
                        // including the two spaces in "Zone 94  Suite Silence" and the hyphen in
                        // "Special Zone 99 -Two-Stage".
                        if (defaultValue.strFeatureName == "Zone 97 PAS")
                            objPanelObject.systemConfigData.inputOutput.zone97PAS = defaultValue;
                        else if (defaultValue.strFeatureName == "Zone 98 Pre")
                            objPanelObject.systemConfigData.inputOutput.zone98PreSignal = defaultValue;
                        else if (defaultValue.strFeatureName == "Special Zone 99 -Two-Stage")
                            objPanelObject.systemConfigData.inputOutput.zone99TwoStage = defaultValue;
                        else if (defaultValue.strFeatureName == "Zone 94  Suite Silence")
                            objPanelObject.systemConfigData.inputOutput.zone94SuiteSilence = defaultValue;
                        else if (defaultValue.strFeatureName == "Zone 95 CO active zone")
                            objPanelObject.systemConfigData.inputOutput.zone95COActiveZone = defaultValue;
                        else if (defaultValue.strFeatureName == "ZoneTypeDescription")
                        {
                            // Zones are numbered from 0, so zone[0] gets zoneNumber 0 and
                            // zone[n-1] gets n-1. Every zone gets the same type default. If the
                            // zone array is empty, nothing is set.
                            for (int intCount = 0; intCount < objPanelObject.systemConfigData.inputOutput.zone.Length; intCount++)
                            {
                                // zoneNumber is assigned only in this branch. ZoneStatus and
                                // ZoneMessage leave it as it was, so zone numbering depends on a
                                // ZoneTypeDescription entry being present in the list.
                                objPanelObject.systemConfigData.inputOutput.zone[intCount].zoneNumber = intCount;
                                // For a zone array of length 3, the loop sets zone[0], zone[1] and
                                // zone[2] to numbers 0, 1 and 2, each holding the same zoneType
                                // entry.
                                objPanelObject.systemConfigData.inputOutput.zone[intCount].zoneType = defaultValue;
                            }
                        }
                        else if (defaultValue.strFeatureName == "ZoneStatus")
                        {
                            // Every zone, whatever its index, gets the same enabled default.
                            for (int intCount = 0; intCount < objPanelObject.systemConfigData.inputOutput.zone.Length; intCount++)
                            {
                                // The loop bound is zone.Length, so it covers exactly the
                                // allocated zone slots, unlike the annunciator loops below that
                                // always run to a fixed 32.
                                objPanelObject.systemConfigData.inputOutput.zone[intCount].zoneEnabled = defaultValue;
                            }
                        }
                        else if (defaultValue.strFeatureName == "ZoneMessage")
                        {
                            // Every zone gets the same message default.
                            for (int intCount = 0; intCount < objPanelObject.systemConfigData.inputOutput.zone.Length; intCount++)
                            {
                                // A later ZoneMessage entry in the list replaces the message in
                                // every zone, since the last entry processed wins for each slot.
                                objPanelObject.systemConfigData.inputOutput.zone[intCount].zoneMessage = defaultValue;
                            }
                        }
                    }
                    else if (defaultValue.strGroupDesc == "AdjectivesNouns")
                    {
                        // Here the entry itself is not stored; its udtDefault array is walked and
                        // only each element's strDesc string is kept.
                        if (defaultValue.strFeatureName == "Adjectives")
                        {
                            // Add appends to the list. Running this method twice on the same panel
                            // object, or having a duplicate Adjectives entry, repeats every
                            // adjective. The list must already exist.
                            for (int intCount = 0; intCount < defaultValue.udtDefault.Length; intCount++)
                            {
                                // With udtDefault holding descriptions X and Y, an empty
                                // adjectives list becomes [X, Y]; the same entry applied again
                                // gives [X, Y, X, Y].
                                objPanelObject.deviceConfigData.adjectives.Add(defaultValue.udtDefault[intCount].strDesc);
                            }
                        }
                        else if (defaultValue.strFeatureName == "Nouns")
                        {
                            // Nouns are appended the same way, so duplicates build up on repeated
                            // calls.
                            for (int intCount = 0; intCount < defaultValue.udtDefault.Length; intCount++)
                            {
                                // A udtDefault of length zero runs no iterations and leaves the
                                // nouns list unchanged.
                                objPanelObject.deviceConfigData.nouns.Add(defaultValue.udtDefault[intCount].strDesc);
                            }
                        }
                    }
                    else if (defaultValue.strGroupDesc == "Coding")
                    {
                        // The group and the feature are both named "Coding". This is separate from
                        // the per-NAC "NACnCoding" features, which store an entry on a nacs
                        // element rather than filling this list.
                        if (defaultValue.strFeatureName == "Coding")
                        {
                            // Coding descriptions are appended the same way, in the order they
                            // appear in udtDefault.
                            for (int intCount = 0; intCount < defaultValue.udtDefault.Length; intCount++)
                            {
                                // Coding, like the adjective and noun lists, lives under
                                // deviceConfigData rather than systemConfigData, and it has to
                                // exist before Add is called on it.
                                objPanelObject.deviceConfigData.Coding.Add(defaultValue.udtDefault[intCount].strDesc);
                            }
                        }
                        else if (defaultValue.strFeatureName == "SounderBase Volume")
                        {
                            // Volume descriptions are appended the same way. A call on a panel
                            // that already holds defaults duplicates them.
                            for (int intCount = 0; intCount < defaultValue.udtDefault.Length; intCount++)
                            {
                                // The Volume list ends up in the same order as udtDefault,
                                // appended after anything it already held.
                                objPanelObject.deviceConfigData.Volume.Add(defaultValue.udtDefault[intCount].strDesc);
                            }
                        }  
                    }
                    else if (defaultValue.strGroupDesc == "OptionalModules")
                    {
                        // These three are separate ifs rather than an else chain. The result is
                        // the same, because a single name can match only one of them.
                        if (defaultValue.strFeatureName == "UDACT Installed")
                            objPanelObject.systemConfigData.optionalModules.udactCommunicatorEnabled = defaultValue;
                        // Because these checks are plain ifs, every OptionalModules entry is
                        // compared against all three names, even after an earlier one has matched.
                        if (defaultValue.strFeatureName == "ACS Mode")
                            objPanelObject.systemConfigData.optionalModules.acsModeEnabled = defaultValue;
                        // An OptionalModules entry with any other name falls through all three
                        // checks and changes nothing.
                        if (defaultValue.strFeatureName == "Terminal Mode")
                            objPanelObject.systemConfigData.optionalModules.terminalModeEnabled = defaultValue;

                    }
                    else if (defaultValue.strGroupDesc == "Annunciators")
                    {
                        // This check and the revision checks below are separate ifs, not an else
                        // chain. A single feature in this group is tested against each of them.
                        if (defaultValue.strFeatureName == "Installed")
                        {
                            // All 32 annunciators share the one installed default. Addresses are
                            // numbered from 1, so index 0 gets "1" and index 31 gets "32". The
                            // annunciators array needs at least 32 entries, each with a non-null
                            // annAddress.
                            for (int intCount = 0; intCount < 32; intCount++)
                            {
                                // Only the installed flag is set from the entry; the address is
                                // written as text just below.
                                objPanelObject.systemConfigData.optionalModules.annunciators[intCount].installed = defaultValue;
                                // inti turns the zero-based index into the one-based address, so
                                // index 4 becomes address 5.
                                int inti = intCount + 1;
                                // The address is written into strFeatureValueDesc of the existing
                                // annAddress object rather than replacing that object, so its
                                // other fields are kept. int.ToString gives plain digits here, for
                                // example "32" for index 31.
                                objPanelObject.systemConfigData.optionalModules.annunciators[intCount].annAddress.strFeatureValueDesc = inti.ToString();
                            }
                        }
                        // The Ann Bus enable default is applied only to Facp9050 or revisions 5 to
                        // 10. For other panels annBus.AnnBusEnable is left as it was.
                        if ((objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == 5
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_5
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_6
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_7
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_8
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_9
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_10))
                        {
                            // Within the gate, only the exact name "Ann Bus Enabled" sets the
                            // field; any other name in the Annunciators group falls through
                            // silently.
                            if (defaultValue.strFeatureName == "Ann Bus Enabled")
                            {
                                // A later "Ann Bus Enabled" entry in the list overwrites an
                                // earlier one, as in every other single-field branch of this
                                // method.
                                objPanelObject.systemConfigData.annBus.AnnBusEnable = defaultValue;
                            }
                        }
                        // The secondary Ann Bus exists only for revision 6 or Facp9050. Other
                        // revisions leave SecondaryAnnBusEnable untouched.
                        if (objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_6||objPanelObject is Facp9050)
                        {
                            // This gate reads PanelRevisionId, while the CentralStation branch and
                            // the event-code loads read intRevisionID.
                            if (defaultValue.strFeatureName == "Secondary Ann Bus Enabled")
                            {
                                // SecondaryAnnBusEnable is set only when both the gate and the
                                // exact name match; a revision 5 panel, for example, skips it.
                                objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable = defaultValue;
                            }
                        }

                    }

                    // These are separate ifs outside the group chain, so a feature can match both
                    // a group above and this block. In practice the group names differ, so only
                    // one acts.
                    if (objPanelObject is Facp9050 || (objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_5
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_6
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_7
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_8
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_9
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_10))
                    {
                        // This block, and the two like it below, run for every entry but act only
                        // when the group is exactly "ANN BUS Printer Options" and the panel passes
                        // the gate.
                        if (defaultValue.strGroupDesc == "ANN BUS Printer Options")
                        {
                            // Each printer option name selects one field of annSGPG; an entry with
                            // an unknown name in this group sets nothing.
                            if (defaultValue.strFeatureName == "Ann Serial Baud")
                            {
                                // annBus.annSGPG is never created in this method, so it has to
                                // exist already before a printer option entry is met.
                                objPanelObject.systemConfigData.annBus.annSGPG.serialBaud = defaultValue;
                            }
                            // "Ann Serial Bits" is stored in serialBits.
                            if (defaultValue.strFeatureName == "Ann Serial Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.serialBits = defaultValue;
                            }
                            // Parity and stop bit names are matched exactly, with "Bits" in both.
                            if (defaultValue.strFeatureName == "Ann Parity Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.parityBits = defaultValue;
                            }
                            if (defaultValue.strFeatureName == "Ann Stop Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.stopBits = defaultValue;
                            }
                            // "Ann SPG Timer" is stored in annSPGTimer.
                            if (defaultValue.strFeatureName == "Ann SPG Timer")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer = defaultValue;
                            }
                            // "Ann Printer Supervision" is stored in annPrinterSupervision.
                            if (defaultValue.strFeatureName == "Ann Printer Supervision")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision = defaultValue;
                            }
                            // "Ann Printer Options" is stored in the singular field
                            // annPrinterOption.
                            if (defaultValue.strFeatureName == "Ann Printer Options")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption = defaultValue;
                            }
                            if (defaultValue.strFeatureName == "Ann Printer Options")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption = defaultValue;
                            }
                        }
                    }
                    // The gate is Facp9050 or revision 5 to 10, the same as for the printer
                    // options.
                    if (objPanelObject is Facp9050 || (objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_5
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_6
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_7
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_8
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_9
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_10))
                    {
                        // "Piezo Enable" is also a feature name under "ANN LED Options"; the group
                        // name decides whether ann80Options.annPiezo or annLedOptions.piezoEnable
                        // is set.
                        if (defaultValue.strGroupDesc == "ANN 80 Options")
                        {
                            // On a revision inside both gates, one "Piezo Enable" entry sets only
                            // one of the two piezo fields, chosen by its group.
                            if (defaultValue.strFeatureName == "Piezo Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.annPiezo = defaultValue;
                            }
                            // The enable flags here each map one name to one field of
                            // ann80Options; an unmatched name in this group changes nothing.
                            if (defaultValue.strFeatureName == "Lock Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.lockEnable = defaultValue;
                            }
                            if (defaultValue.strFeatureName == "Ack Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.ackEnable = defaultValue;
                            }
                            if (defaultValue.strFeatureName == "Silence Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable = defaultValue;
                            }
                            if (defaultValue.strFeatureName == "Reset Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.resetEnable = defaultValue;
                            }
                            if (defaultValue.strFeatureName == "Drill Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.drillEnable = defaultValue;
                            }
                            // "KeyControlEnabled" is written without spaces, unlike the other
                            // names in this group, and must be matched as written.
                            if (defaultValue.strFeatureName == "KeyControlEnabled")
                            {
                                // ann80Options is never created here, so it has to exist already
                                // when an "ANN 80 Options" entry arrives.
                                objPanelObject.systemConfigData.annBus.ann80Options.keyControlEnabled = defaultValue;
                            }
                        }
                    }
                    // The same revision gate as the two blocks above: Facp9050, or revision 5 to
                    // 10. These blocks are not part of the group else-if chain, so they are
                    // checked for every feature in the list. They only act when the group name
                    // matches.
                    if (objPanelObject is Facp9050 ||(objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_5
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_6
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_7
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_8
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_9
                            || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_10))
                    {
                        // Each feature in this group spreads one entry across all 32 annunciator
                        // addresses, so no single address gets its own default from this method.
                        if (defaultValue.strGroupDesc == "ANN Global Settings")
                        {


                            // Unlike the secondary table, annAddress is never allocated in this
                            // method, so a null annAddress makes the first loop throw and the
                            // catch rethrows it.
                            if (defaultValue.strFeatureName == "Primary Ann Address")
                            {
                               
                                // Every loop in this group writes indexes 0 to 31, so annAddress
                                // and secondaryaAnnAddress must hold at least 32 entries. Each
                                // annRelay array must hold at least 10. The same default goes to
                                // all 32 addresses.
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // One "Primary Ann Address" entry leaves annAddress[0] through
                                    // annAddress[31] all holding that entry as their
                                    // annAddresstype.
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annAddresstype = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann Relay 1")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // The relay number in the name is one-based and the annRelay
                                    // index zero-based, so "Primary Ann Relay 1" writes
                                    // annRelay[0] and "Primary Ann Relay 10" writes annRelay[9].
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annRelay[0].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann Relay 2")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // Only annStatus on the relay is written; the relay element
                                    // itself is neither replaced nor created.
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annRelay[1].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann Relay 3")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annRelay[2].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann Relay 4")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annRelay[3].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann Relay 5")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annRelay[4].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann Relay 6")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annRelay[5].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann Relay 7")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annRelay[6].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann Relay 8")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annRelay[7].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann Relay 9")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annRelay[8].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann Relay 10")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // Relay 10 is the highest relay handled in this group; no name
                                    // reaches a higher annRelay index.
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annRelay[9].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann IO Options")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // The IO entry is stored one level down, in the annIO member
                                    // of each address's annIO.
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annIO.annIO = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Primary Ann LED")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // The LED entry is stored directly on each address rather than
                                    // on a nested member.
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annLED = defaultValue;
                                }
                            }
                            // A single loop feature sets both the primary and the secondary table.
                            // It indexes secondaryaAnnAddress without the allocation done for
                            // "Secondary Ann Address" below, so that table has to exist already
                            // when this feature is met.
                            if (defaultValue.strFeatureName == "ANNBusLoop")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // The primary and secondary writes share one loop index, so
                                    // both tables are walked from 0 to 31 together.
                                    objPanelObject.systemConfigData.annBus.annAddress[intCount].annLoop = defaultValue;
                                    // If secondaryaAnnAddress is null when this runs, the first
                                    // iteration throws after annAddress[0] has already been given
                                    // its loop entry.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annLoop = defaultValue;

                                }
                            }

                            // The secondary address table is built on first need as 32 new
                            // ANNAddress entries. The secondary relay, IO and LED features below
                            // index it directly. If the table was null on entry, they depend on
                            // this feature coming before them in the list.
                            if (defaultValue.strFeatureName == "Secondary Ann Address")
                            {
                                // When the table already exists, whether set by the caller or by
                                // an earlier entry, it is kept as is and only annAddresstype is
                                // overwritten below.
                                if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress == null)
                                {
                                    // The secondary table is always sized to 32 here, whatever the
                                    // length of the primary table.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress = new ANNAddress[32];
                                    for (int intCount = 0; intCount < 32; intCount++)
                                    {
                                        // Each slot gets a fresh ANNAddress, so the secondary
                                        // relay, IO and LED features below rely on the annRelay
                                        // and annIO members this constructor provides.
                                        objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount] = new ANNAddress();

                                    }

                                }


                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // This runs whether or not the table was just created, so a
                                    // second "Secondary Ann Address" entry replaces annAddresstype
                                    // in all 32 slots.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annAddresstype = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann Relay 1")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // Indexing matches the primary relays: "Secondary Ann Relay 1"
                                    // writes annRelay[0] of each secondary address.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annRelay[0].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann Relay 2")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annRelay[1].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann Relay 3")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annRelay[2].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann Relay 4")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annRelay[3].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann Relay 5")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annRelay[4].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann Relay 6")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annRelay[5].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann Relay 7")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annRelay[6].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann Relay 8")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annRelay[7].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann Relay 9")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annRelay[8].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann Relay 10")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // "Secondary Ann Relay 10" writes annRelay[9], so each
                                    // secondary annRelay array needs at least 10 entries.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annRelay[9].annStatus = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann IO Options")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // Stored in annIO.annIO of each secondary address, the same
                                    // nesting as for the primary table.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annIO.annIO = defaultValue;
                                }
                            }
                            if (defaultValue.strFeatureName == "Secondary Ann LED")
                            {
                                for (int intCount = 0; intCount < 32; intCount++)
                                {
                                    // This is the last name checked in "ANN Global Settings"; any
                                    // other name in that group changes nothing.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intCount].annLED = defaultValue;
                                }
                            }





                        }
                    }
                    // The double negative reads as: the revision is one of 4, 5, 6, 7, 8, 9 or 10.
                    // The ANN LED options are set only for those revisions.
                    if (!(objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_6 && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_4
                    && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_5
                    && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_7
                    && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_8
                    && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_9
                    && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_10))
                    {
                        // This gate includes revision 4, which the three annunciator gates above
                        // do not, and tests no panel type, so a Facp9050 gets LED options only
                        // when its revision is one of these.
                        if (defaultValue.strGroupDesc == "ANN LED Options")
                        {
                            // "Lamp Test Enable" is stored in lamptestEnable; annLedOptions has to
                            // exist already, as nothing here creates it.
                            if (defaultValue.strFeatureName == "Lamp Test Enable")
                            {
                                objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable = defaultValue;
                            }
                            if (defaultValue.strFeatureName == "Silence Button Enable")
                            {
                                objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable = defaultValue;
                            }
                            // Under this group "Piezo Enable" sets annLedOptions.piezoEnable, not
                            // the ann80Options piezo field.
                            if (defaultValue.strFeatureName == "Piezo Enable")
                            {
                                objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable = defaultValue;
                            }
                        }

                    }

                    // The negation plus the trailing OR reads as: the revision is 4, 6, 7, 8, 9 or
                    // 10. Revision 5 and the remaining revisions never get a Lite Connect object
                    // from this method.
                    if ((!(objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_4 && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_6
                        && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_7 && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_8
                        && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_9)) || objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_10)
                    {
                        // Traced through the gate: revision 6 passes, revision 5 fails every test,
                        // and revision 10 passes through the trailing OR.
                        if (defaultValue.strGroupDesc == group_LiteConnect)
                        {
                            // The LiteConnect object is created on first need, but only for a
                            // matching group within the revisions above. For other revisions
                            // systemConfigData.liteConnect keeps whatever it held before this
                            // call.
                            if (objPanelObject.systemConfigData.liteConnect == null)
                            {
                                // The object is created before the feature name is checked, so
                                // even an entry with an unrecognised name in this group leaves a
                                // new LiteConnect behind.
                                objPanelObject.systemConfigData.liteConnect = new LiteConnect();
                            }
                            // These three names are accepted on every revision that passes the
                            // outer gate, including revision 6.
                            if (defaultValue.strFeatureName == feature_LiteConnectEnable)
                                objPanelObject.systemConfigData.liteConnect.liteConnectEnable = defaultValue;
                            else if (defaultValue.strFeatureName == feature_NodeModeEnable)
                                objPanelObject.systemConfigData.liteConnect.NodeModeEnable = defaultValue;
                            else if (defaultValue.strFeatureName == feature_NodeModeAddress)
                                objPanelObject.systemConfigData.liteConnect.NodeModeAddress = defaultValue;
                            else if (!(objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_4 && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_8
                            && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_7 && objPanelObject.PanelRevisionId != (int)Constants.PanelRevisions.REVISION_9) ||
                                objPanelObject.PanelRevisionId == (int)Constants.PanelRevisions.REVISION_10)

                            {
                                // Reaching this point needs revision 4, 7, 8, 9 or 10. Revision 6
                                // passes the outer gate but fails this inner one, so on revision 6
                                // ClassAEnable, HubModeEnabled and all hub slot features are
                                // ignored.
                                if (defaultValue.strFeatureName == strClassAEnable)
                                {
                                    // classAEnable is set once on the LiteConnect object, not per
                                    // hub slot.
                                    objPanelObject.systemConfigData.liteConnect.classAEnable = defaultValue;
                                }
                                else if (defaultValue.strFeatureName == feature_HubModeEnabled)
                                    objPanelObject.systemConfigData.liteConnect.hubModeEnable = defaultValue;

                                else
                                {

                                    // The loop stops two short of the array length, so the last
                                    // two hubNodeAddress entries are never touched here. For
                                    // example, a length of 10 fills indexes 0 to 7. Each
                                    // HubModeAddress feature puts a new HubMode into every slot,
                                    // which drops any panel type, account codes or enable flag
                                    // already set there. So HubModeAddress has to come before
                                    // those features in the list, or their values are lost. The
                                    // other hub features write into whatever HubMode is already in
                                    // the slot.
                                    for (int intCount = 0; intCount < objPanelObject.systemConfigData.liteConnect.hubNodeAddress.Length - 2; intCount++)
                                    {
                                        // The feature name is tested again on every pass, but the
                                        // branch chosen is the same for all slots within one
                                        // entry.
                                        if (defaultValue.strFeatureName == feature_HubModeAddress)
                                        {
                                            // hubNodeAddress is read for the loop bound, so it has
                                            // to be non-null; a length of 2 or less gives a bound
                                            // of 0 or below and the loop does not run.
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[intCount] = new HubMode();
                                            // With hubNodeAddress of length 10, a HubModeAddress
                                            // entry leaves slots 0 to 7 as new HubMode objects all
                                            // holding that entry, and slots 8 and 9 as they were.
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[intCount].HubModeAddress = defaultValue;
                                        }

                                        else if (defaultValue.strFeatureName == feature_HubModePanelType)
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[intCount].panelType = defaultValue;
                                        else if (defaultValue.strFeatureName == feature_HubModeCentralStation1AccountNumber)
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[intCount].centralStation1AccountCode = defaultValue;
                                        else if (defaultValue.strFeatureName == feature_HubModeCentralStation2AccountNumber)
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[intCount].centralStation2AccountCode = defaultValue;
                                        else if (defaultValue.strFeatureName == strHubModeAddressEnable)
                                        {
                                            // HubModeAddressEnable is written into the existing
                                            // slot object, so it survives only if no
                                            // HubModeAddress entry comes after it in the list.
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[intCount].HubModeAddressEnable = defaultValue;
                                        }
                                    }

                                }
                            }
                        }
                    }

                }
            }
            catch (Exception Exp)
            {
                // The flag is cleared before the exception is rethrown, so a caller sees the
                // exception rather than a false result.
                blnResult = false;
                // Exceptions from the loop, such as an IndexOutOfRangeException when relays, nacs
                // or annunciators are shorter than the indexes used above, leave here, so no event
                // codes are loaded for a partly filled panel.
                throw Exp;
            }

            // Revisions 4 and 6 load the secondary station codes with the same argument, 1, as the
            // primary. Every other revision passes 4 for the secondary.
            if (objPanelObject.intRevisionID == (int)Constants.PanelRevisions.REVISION_4 || objPanelObject.intRevisionID == (int)Constants.PanelRevisions.REVISION_6)
            {
                // The calls run primary, secondary, third; each gets the revision, a number, the
                // station group name and the panel by reference.
                getEventTypeCodesFromDB(objPanelObject.intRevisionID, 1, "PrimaryCentralStation", ref objPanelObject);
                getEventTypeCodesFromDB(objPanelObject.intRevisionID, 1, "SecondaryCentralStation", ref objPanelObject);
                // A Facp9050 has no third central station, so its codes are not loaded.
                if (!(objPanelObject is Facp9050))
                {
                    // This call is skipped for a Facp9050 and for any class derived from it, since
                    // "is" matches subclasses too.
                    getEventTypeCodesFromDB(objPanelObject.intRevisionID, 1, "ThirdCentralStation", ref objPanelObject);
                } // Third Central Station
            }
            else
            {
                // Here the primary and third stations use 1 and the secondary uses 4.
                getEventTypeCodesFromDB(objPanelObject.intRevisionID, 1, "PrimaryCentralStation", ref objPanelObject);
                // Revision 5, for example, takes this branch, so its secondary station passes 4
                // while the primary and third pass 1.
                getEventTypeCodesFromDB(objPanelObject.intRevisionID, 4, "SecondaryCentralStation", ref objPanelObject);
                if (!(objPanelObject is Facp9050))
                {
                    // The same Facp9050 test as in the branch above decides whether the third
                    // station codes are loaded.
                    getEventTypeCodesFromDB(objPanelObject.intRevisionID, 1, "ThirdCentralStation", ref objPanelObject);
                } // Third Central Station
            }
            // Device types are loaded last and only after the mapping loop succeeds, because an
            // exception above leaves the method before this point.
            getDeviceTypesFromDB(objPanelObject.intRevisionID, ref objPanelObject);
            // Every failure leaves through the rethrow, so reaching this line means the value
            // returned is true.
            return blnResult;
        }
    }
}
