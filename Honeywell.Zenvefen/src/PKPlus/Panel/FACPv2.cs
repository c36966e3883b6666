/*
 * Defines a serializable tree of panel settings objects in which almost every leaf value is a
 * FeatureMap, grouped into device, system, communicator, input/output and general-settings
 * containers. Each constructor allocates its child objects and fixed-size arrays up front, so a
 * caller can index into slots and assign through fields right after construction without first
 * building intermediate objects. DeviceConfiguration is the root for the detector and module
 * device tables and the free-form lists. SystemConfiguration is the root for panel-wide settings
 * and branches into CommunicatorSettings, InputOutput, GeneralSystemSettings, LiteConnect and
 * FunctionKeys. No type here has behaviour beyond construction, and the array lengths set in the
 * constructors fix how many slots exist.
 */
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Marked serializable so the whole device tree, including each Device and its FeatureMap
    /// fields, can be written and read by the runtime's binary serializer. That only succeeds if
    /// every type reached from these fields is serializable as well.
    /// </summary>
    [Serializable]
    public class DeviceConfiguration
    {
        /// <summary>
        /// The constructors fill all 318 detector slots with empty Device objects, so indexes 0
        /// through 317 return a usable Device and index 318 throws IndexOutOfRangeException.
        /// </summary>
        public Device[] detector;
        /// <summary>
        /// A separate table of 318 module slots, sized and filled exactly like detector.
        /// </summary>
        public Device[] module;
        /// <summary>
        /// These untyped lists, and the other ArrayList fields below, start empty and hold object
        /// references, so callers must cast each element when they read it.
        /// </summary>
        public ArrayList adjectives;
        public ArrayList Coding;
        public ArrayList Volume;
        public ArrayList nouns;

        /// <summary>
        /// The type tables get fixed lengths of 10 detector types, 43 module types and 21
        /// user-defined types, but the constructors create no element objects for them.
        /// </summary>
        public Default[] udtDetectorTypes;
        public Default[] udtModuleTypes;
        public DefaultUserType[] udtUserdefinedTypes;
        /// <summary>
        /// Neither constructor assigns udtInputOutputTypes, so it stays null until a caller assigns
        /// an array.
        /// </summary>
        public Default[] udtInputOutputTypes;
        public ArrayList Sensitivity;
        public ArrayList EditEvent;
        public ArrayList udtCustomData;

        /// <summary>
        /// Builds an empty configuration: every list starts empty, the type tables get their
        /// lengths, and both device tables are filled. Worked count: each Device creates 24
        /// FeatureMap fields, so the 636 devices hold 15,264 FeatureMap objects before any value is
        /// set.
        /// </summary>
        public DeviceConfiguration()
        {
            this.udtCustomData = new ArrayList();
            this.adjectives = new ArrayList();
            this.nouns = new ArrayList();
            this.Coding = new ArrayList();
            this.Volume = new ArrayList();
            this.Sensitivity = new ArrayList();
            this.EditEvent = new ArrayList();
            this.udtDetectorTypes = new Default[10];
            this.udtModuleTypes = new Default[43];
            this.udtUserdefinedTypes = new DefaultUserType[21];

            this.detector = new Device[318];   // 318 Devices
            this.module = new Device[318];   // 318 Devices

            // Each slot gets its own Device instance. If one instance were shared, an edit at one
            // address would show up at every address.
            for (int i = 0; i < 318; i = i + 1)
            {
                this.detector[i] = new Device();
            }
            
            for (int i = 0; i < 318; i = i + 1)
            {
                this.module[i] = new Device();
            }
        }

        /// <summary>
        /// Produces the same layout as the parameterless constructor, with the same 318-slot device
        /// tables and the same type-table lengths.
        /// </summary>
        public DeviceConfiguration(int iFirmwareId)
        {
            this.udtCustomData = new ArrayList();
            this.adjectives = new ArrayList();
            this.nouns = new ArrayList();
            this.Coding = new ArrayList();
            this.Volume = new ArrayList();
            this.Sensitivity = new ArrayList();
            this.EditEvent = new ArrayList();
            this.udtDetectorTypes = new Default[10];
            this.udtModuleTypes = new Default[43];
            this.udtUserdefinedTypes = new DefaultUserType[21];

            this.detector = new Device[318];   // 318 Devices
            this.module = new Device[318];   // 318 Devices

            for (int i = 0; i < 318; i = i + 1)
            {
                this.detector[i] = new Device();
            }

            for (int i = 0; i < 318; i = i + 1)
            {
                this.module[i] = new Device();
            }
        }       
    }

    /// <summary>
    /// Represents one addressable device entry. Each setting is held in its own FeatureMap, so each
    /// field can be read or replaced on its own.
    /// </summary>
    [Serializable]
    public class Device
    {
        public FeatureMap LoopId;
        public FeatureMap LoopStatus;
        public FeatureMap DeviceAddress;
        public FeatureMap DeviceTypeDescription;
        public FeatureMap DeviceType;
        public FeatureMap CustomLabel;
        public FeatureMap Status;
        public FeatureMap Zone1;
        public FeatureMap Zone2;
        public FeatureMap Zone3;
        public FeatureMap Zone4;
        public FeatureMap Zone5;
        public FeatureMap PreSignalEnabled;
        public FeatureMap PASEnabled;
        public FeatureMap DeviceWalktestable;
        public FeatureMap AlarmVerificationEnabled;
        public FeatureMap AdditionalInfo;
        public FeatureMap DeviceSilenceable;
        public FeatureMap InputOutputType;
        public FeatureMap MNSOverride;
        public FeatureMap Coding;
        public FeatureMap Volume;
        /// <summary>
        /// sounderBase and fireCO are composite objects rather than single FeatureMaps. FireCO
        /// groups heat, photo and CO zone sets.
        /// </summary>
        public SounderBase sounderBase;
        public FeatureMap Wireless;
        public FeatureMap Delay_Timer;
        public FeatureMap DeviceInstalled;
        public FeatureMap DayOnOff;
        public FeatureMap Sensitivity;
        public FeatureMap EditEvent;
        public FireCO fireCO;

        /// <summary>
        /// Creates 24 FeatureMap fields plus a SounderBase and a FireCO. DeviceSilenceable,
        /// InputOutputType, DeviceInstalled and DayOnOff are not assigned here and stay null, so
        /// code that reads them must assign or check them first.
        /// </summary>
        public Device()
        {
            this.LoopId = new FeatureMap();
            this.LoopStatus = new FeatureMap();
            this.DeviceAddress = new FeatureMap();
            this.DeviceTypeDescription = new FeatureMap();
            this.DeviceType = new FeatureMap();
            this.CustomLabel = new FeatureMap();
            this.Status = new FeatureMap();
            this.Zone1 = new FeatureMap();
            this.Zone2 = new FeatureMap();
            this.Zone3 = new FeatureMap();
            this.Zone4 = new FeatureMap();
            this.Zone5 = new FeatureMap();
            this.PreSignalEnabled = new FeatureMap();
            this.PASEnabled = new FeatureMap();
            this.DeviceWalktestable = new FeatureMap();
            this.AlarmVerificationEnabled = new FeatureMap();
            this.AdditionalInfo = new FeatureMap();
            this.MNSOverride = new FeatureMap();
            this.sounderBase = new SounderBase();
            this.Coding = new FeatureMap();
            this.Volume = new FeatureMap();
            this.Wireless = new FeatureMap();
            this.Delay_Timer = new FeatureMap();
            this.Sensitivity = new FeatureMap();
            this.EditEvent = new FeatureMap();
            this.fireCO = new FireCO();
        }
    }

    /// <summary>
    /// Root of the panel-wide settings. Its constructor builds the communicator, input/output,
    /// general-settings, optional-module and LiteConnect branches and the function-key list.
    /// </summary>
    [Serializable]
    public class SystemConfiguration
    {
        public CommunicatorSettings communicatorSettings;
        public InputOutput inputOutput;
        public GeneralSystemSettings generalSystemSettings;
        public OptionalModules optionalModules;
        /// <summary>
        /// The constructor does not create annBus, so it stays null until a caller assigns an
        /// ANNBus.
        /// </summary>
        public ANNBus annBus;      
        public LiteConnect liteConnect;
        /// <summary>
        /// Starts false on every new instance, and nothing in this class changes it.
        /// </summary>
        public bool boolUploadedConfig = false;
        public List<FunctionKeys> functionKeys;

        public SystemConfiguration()
        {
            this.communicatorSettings = new CommunicatorSettings();
            this.inputOutput = new InputOutput();
            this.generalSystemSettings = new GeneralSystemSettings();
            this.optionalModules = new OptionalModules();
            functionKeys = new List<FunctionKeys>();
            this.liteConnect = new LiteConnect();
            // The loop runs for i = 1, 2, 3 and 4, so functionKeys ends with Count 4 and valid
            // indexes 0 to 3.
            for (int i = 1; i <= 4; i++)
            {
                functionKeys.Add(new FunctionKeys());
            }
        }
       
    }

    /// <summary>
    /// Holds the shared central-station options plus three Station records, and each Station
    /// carries its own event-code table.
    /// </summary>
    [Serializable]
    public class CommunicatorSettings
    {
        public CentralStation centralStation;
        public Station primaryCentralStation;
        public Station secondaryCentralStation;
        public Station thirdCentralStation;

        /// <summary>
        /// Worked count: the three Station objects each build 158 EventCodes, so one
        /// CommunicatorSettings creates 474 EventCodes holding 1,422 FeatureMaps.
        /// </summary>
        public CommunicatorSettings()
        {
            this.centralStation = new CentralStation();
            this.primaryCentralStation = new Station();
            this.secondaryCentralStation = new Station();
            this.thirdCentralStation = new Station();
        }
    }

    [Serializable]
    public class CentralStation
    {
        public FeatureMap communicator;
        public FeatureMap centralStationReporting;
        public FeatureMap panelId;
        public FeatureMap noOfRings;
        public FeatureMap serviceTerminal1;
        public FeatureMap serviceTerminal2;
        public FeatureMap troubleCallLimit;
        public FeatureMap reportingStyle;
        public FeatureMap csBackupReporting;
        public FeatureMap dhcp_enabled;
        public FeatureMap ip_address;
        public FeatureMap subnet_mask;
        public FeatureMap gateway_address;
        public FeatureMap apn;
        public FeatureMap phoneline1_enabled;
        public FeatureMap phoneline2_enabled;
        public FeatureMap supervise_phoneline1;
        public FeatureMap supervise_phoneline2;
        public FeatureMap phoneline1_prefix;
        public FeatureMap phoneline2_prefix;
        public FeatureMap phoneline1_ttone_rotary;
        public FeatureMap phoneline2_ttone_rotary;
        public FeatureMap dialing_gain;
        public FeatureMap reporting_gain;
        public FeatureMap test_time;
        public FeatureMap test_time_interval;
        public FeatureMap ethernet_supervisory_setting;
        public FeatureMap ccp_installed;
        public FeatureMap ip_DNS;
        public FeatureMap ip_fault;
        public FeatureMap cellular_fault;
        public FeatureMap communicator_index;
        public FeatureMap secondaryPhoneSupervision;

        /// <summary>
        /// Assigns most fields, but test_time, test_time_interval, ethernet_supervisory_setting and
        /// secondaryPhoneSupervision are not created here and stay null until assigned.
        /// </summary>
        public CentralStation()
        {
            this.communicator = new FeatureMap();
            this.centralStationReporting = new FeatureMap();
            this.panelId = new FeatureMap();
            this.noOfRings = new FeatureMap();
            this.serviceTerminal1 = new FeatureMap();
            this.serviceTerminal2 = new FeatureMap();
            this.troubleCallLimit = new FeatureMap();
            this.reportingStyle = new FeatureMap();
            this.csBackupReporting = new FeatureMap();
            this.dhcp_enabled = new FeatureMap();
            this.ip_address = new FeatureMap();
            this.subnet_mask = new FeatureMap();
            this.gateway_address = new FeatureMap();
            this.apn = new FeatureMap();
            this.phoneline1_enabled = new FeatureMap();
            this.phoneline2_enabled = new FeatureMap();
            this.supervise_phoneline1 = new FeatureMap();
            this.supervise_phoneline2 = new FeatureMap();
            this.phoneline1_prefix = new FeatureMap();
            this.phoneline2_prefix = new FeatureMap();
            this.phoneline1_ttone_rotary = new FeatureMap();
            this.phoneline2_ttone_rotary = new FeatureMap();
            this.dialing_gain = new FeatureMap();
            this.reporting_gain = new FeatureMap();
            this.ip_DNS = new FeatureMap();
            this.ccp_installed = new FeatureMap();
            this.ip_fault = new FeatureMap();
            this.cellular_fault = new FeatureMap();
            this.communicator_index = new FeatureMap();
        }
    }

    /// <summary>
    /// Holds the reporting settings for one destination. The primary, secondary and third central
    /// stations each get an independent instance, so an edit to one does not touch the others.
    /// </summary>
    [Serializable]
    public class Station
    {
        public FeatureMap phoneNumber;
        public FeatureMap communictaionFormat;
        public FeatureMap accountCode;
        public FeatureMap timeInterval;
        public FeatureMap testStartTime;
        public FeatureMap phoneLine;
        public FeatureMap beeperNumber;
        public FeatureMap lineShared;
        public EventCodes[] eventCodes;
        public FeatureMap COMM_PATHS_TYPE;
        public FeatureMap location_id;
        public FeatureMap central_station_id;

        /// <summary>
        /// This constructor leaves beeperNumber and lineShared null.
        /// </summary>
        public Station()
        {
            this.phoneNumber = new FeatureMap();
            this.communictaionFormat = new FeatureMap();
            this.accountCode = new FeatureMap();
            this.timeInterval = new FeatureMap();
            this.testStartTime = new FeatureMap();
            this.phoneLine = new FeatureMap();
            this.central_station_id = new FeatureMap();
            this.COMM_PATHS_TYPE = new FeatureMap();
            this.location_id = new FeatureMap();
            // The event-code table has 158 entries, and the loop below fills each one, so indexes
            // 0 to 157 can be used right after construction without null checks.
            this.eventCodes = new EventCodes[158];
            for (int i = 0; i < 158; i = i + 1)
            {
                this.eventCodes[i] = new EventCodes();
            }
        }
    }

    /// <summary>
    /// Pairs an EventDescription with separate Active and Restoral FeatureMaps for one event.
    /// </summary>
    [Serializable]
    public class EventCodes
    {
        public FeatureMap EventDescription;
        public FeatureMap Active;
        public FeatureMap Restoral;

        public EventCodes()
        {
            this.Active = new FeatureMap();
            this.Restoral = new FeatureMap();
            this.EventDescription = new FeatureMap();
        }
    }

    [Serializable]
    public class InputOutput
    {
        /// <summary>
        /// The constructor fully populates these fixed-size tables: 100 zones, 3 relays and 4 NACs.
        /// </summary>
        public AllZone[] zone;
        public Relays[] relays;
        public NACs[] nacs;
        /// <summary>
        /// These special-zone settings are separate FeatureMaps, apart from the zone array, even
        /// though zone indexes 94 to 99 also exist there. Writing one does not update the other.
        /// </summary>
        public FeatureMap zone94SuiteSilence;
        public FeatureMap zone95COActiveZone;
        public FeatureMap zone97PAS;
        public FeatureMap zone98PreSignal;
        public FeatureMap zone99TwoStage;
        public FeatureMap NonAlarmZone;

        public InputOutput()
        {
            this.relays = new Relays[3];
            this.zone = new AllZone[100];   //0 to 99 zones
            this.nacs = new NACs[4];
            for (int i = 0; i < 100; i++)
            {
                this.zone[i] = new AllZone();
            }
            for (int i = 0; i < 3; i++)
            {
                this.relays[i] = new Relays();
            }
            for (int i = 0; i < 4; i++)
            {
                this.nacs[i] = new NACs();
            }
            this.zone94SuiteSilence = new FeatureMap();
            this.zone95COActiveZone = new FeatureMap();
            this.zone97PAS = new FeatureMap();
            this.zone98PreSignal = new FeatureMap();
            this.zone99TwoStage = new FeatureMap();
            this.NonAlarmZone = new FeatureMap();
        }
    }

    [Serializable]
    public class Relays
    {
        public FeatureMap relayType;

        public Relays()
        {
            this.relayType = new FeatureMap();
        }
    }

    [Serializable]
    public class AllZone
    {
        /// <summary>
        /// The constructor leaves zoneNumber at 0, so every entry in InputOutput.zone starts with
        /// number 0 whatever its array index.
        /// </summary>
        public int zoneNumber;
        public FeatureMap zoneType;
        public FeatureMap zoneEnabled;
        public FeatureMap zoneMessage;
        
        public AllZone()
        {
            this.zoneEnabled = new FeatureMap();
            this.zoneMessage = new FeatureMap();
            this.zoneType = new FeatureMap();
        }
    }

    [Serializable]
    public class NACs
    {
        public FeatureMap nACEnabled;
        public FeatureMap oneminuteSilenceInhibit;
        public FeatureMap SilenceInhibitTime;
        public FeatureMap silenceable;
        public FeatureMap autoSilence;
        public FeatureMap coding;
        public FeatureMap typeCode;
        public FeatureMap synchronizationType;
        /// <summary>
        /// Five zone-assignment FeatureMaps, matching the Zone1 to Zone5 layout on Device.
        /// </summary>
        public FeatureMap zone1;
        public FeatureMap zone2;
        public FeatureMap zone3;
        public FeatureMap zone4;
        public FeatureMap zone5;
        public FeatureMap nACMNSOverride;
        public FeatureMap nACMNSActivate;
        public FeatureMap nacWalktest;
        public FeatureMap Sensitivity;

        public NACs()
        {
            this.nACEnabled = new FeatureMap();
            this.oneminuteSilenceInhibit = new FeatureMap();
            this.SilenceInhibitTime = new FeatureMap();
            this.silenceable = new FeatureMap();
            this.autoSilence = new FeatureMap();
            this.coding = new FeatureMap();
            this.typeCode = new FeatureMap();
            this.synchronizationType = new FeatureMap();
            this.zone1 = new FeatureMap();
            this.zone2 = new FeatureMap();
            this.zone3 = new FeatureMap();
            this.zone4 = new FeatureMap();
            this.zone5 = new FeatureMap();
            this.nACMNSOverride = new FeatureMap();
            this.nACMNSActivate = new FeatureMap();
            this.nacWalktest = new FeatureMap();
            this.Sensitivity = new FeatureMap();
        }
    }

    [Serializable]
    public class GeneralSystemSettings
    {
        public FeatureMap positiveAlarmSequence;
        public FeatureMap alarmPresignal;
        public FeatureMap waterflowRetard;
        public FeatureMap acLossDelay;
        public FeatureMap clockFormat;
        public FeatureMap loop1style;
        public FeatureMap loop2style;
        public FeatureMap loop3style;
        public FeatureMap troubleReminderEnabled;
        public FeatureMap waterflowdevicesSilenceable;
        public FeatureMap daylightSavingsEnableDisable;
        public FeatureMap DayLightStartMonth;
        public FeatureMap DayLightStartWeek;
        public FeatureMap DayLightEndMonth;
        public FeatureMap DayLightEndWeek;
        public FeatureMap PCorPrinterInstalled;
        public FeatureMap printerBaud;
        public FeatureMap bannerType;
        public FeatureMap bannerText1;
        public FeatureMap bannerText2;
        public FeatureMap masterPassword;
        public FeatureMap programmingPassword;
        public FeatureMap generalDelay;
        public FeatureMap canadianOption;        
        public FeatureMap loop1Protocol;
        public FeatureMap loop2Protocol;
        public FeatureMap loop3Protocol;
        public FeatureMap PanelLanguage;        
        /// <summary>
        /// Unlike the other fields, the Aux settings are lists that start empty, so callers add
        /// FeatureMaps to them rather than assign into existing slots.
        /// </summary>
        public List<FeatureMap> Aux1Settings;
        public List<FeatureMap> Aux2Settings;
        public List<FeatureMap> Aux3Settings;
        public FeatureMap DelayTimer;
        public FeatureMap SuiteSilenceTimer;
        public FeatureMap ControlModuleAutoSilence;
        public FeatureMap SuiteResoundTimer;
        public FeatureMap RemoteSync;
        public FeatureMap Sensitivity;
        public FeatureMap BatteryCharger;
        public FeatureMap Fourxtm;
        public FeatureMap mnsOverride;
        public FeatureMap LoopInstalled1;
        public FeatureMap LoopInstalled2;
        public FeatureMap LoopInstalled3;
        public FeatureMap BatterySize;        

        /// <summary>
        /// Creates every single FeatureMap field declared above and three empty Aux lists, so no
        /// field of a new instance is null.
        /// </summary>
        public GeneralSystemSettings()
        {
            this.canadianOption = new FeatureMap();
            this.clockFormat = new FeatureMap();
            this.loop1style = new FeatureMap();
            this.loop2style = new FeatureMap();
            this.loop3style = new FeatureMap();
            this.troubleReminderEnabled = new FeatureMap();
            this.waterflowdevicesSilenceable = new FeatureMap();
            this.PCorPrinterInstalled = new FeatureMap();
            this.printerBaud = new FeatureMap();
            this.positiveAlarmSequence = new FeatureMap();
            this.alarmPresignal = new FeatureMap();
            this.waterflowRetard = new FeatureMap();
            this.acLossDelay = new FeatureMap();
            this.SuiteSilenceTimer = new FeatureMap();
            this.ControlModuleAutoSilence = new FeatureMap();
            this.SuiteResoundTimer = new FeatureMap();
            this.bannerType = new FeatureMap();
            this.bannerText1 = new FeatureMap();
            this.bannerText2 = new FeatureMap();
            this.daylightSavingsEnableDisable = new FeatureMap();
            this.DayLightStartMonth = new FeatureMap();
            this.DayLightStartWeek = new FeatureMap();
            this.DayLightEndMonth = new FeatureMap();
            this.DayLightEndWeek = new FeatureMap();
            this.masterPassword = new FeatureMap();
            this.programmingPassword = new FeatureMap();
            this.generalDelay = new FeatureMap();
            this.loop1Protocol = new FeatureMap();
            this.loop2Protocol = new FeatureMap();
            this.loop3Protocol = new FeatureMap();
            this.PanelLanguage = new FeatureMap();            
            this.Aux1Settings = new List<FeatureMap>();
            this.Aux2Settings = new List<FeatureMap>();
            this.Aux3Settings = new List<FeatureMap>();
            this.mnsOverride = new FeatureMap();
            this.RemoteSync = new FeatureMap();
            this.DelayTimer = new FeatureMap();
            this.Sensitivity = new FeatureMap();
            this.Fourxtm = new FeatureMap();
            this.BatteryCharger = new FeatureMap();
            this.LoopInstalled1 = new FeatureMap();
            this.LoopInstalled2 = new FeatureMap();
            this.LoopInstalled3 = new FeatureMap();
            this.BatterySize = new FeatureMap();
        }
    }
}
