/*
 * Models a panel's programmed settings as a tree of serializable classes whose leaves are
 * FeatureMap fields, grouped under input/output, option modules and system setup. Each constructor
 * builds all of its children at once, and each array is filled slot by slot with new objects, so a
 * freshly built ConfigurationData has no null field or null array element anywhere below it. The
 * fields are public and writable, and no constructor checks them, so code that replaces a child or
 * an array can bring in nulls or other lengths. Binary serialization walks the whole graph, so
 * every FeatureMap it reaches must be serializable too.
 */
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    using System;

    /// <summary>
    /// The programmed configuration of the panel.
    /// </summary>
    [Serializable]
    public class ConfigurationData
    {
        /// <summary>
        /// The constructor creates all three branches, so a caller can index straight into a new
        /// instance without null checks.
        /// </summary>
        public InputOutput inputOutput;
        public OptionModules optionModules;
        public SystemSetup systemSetup;

        public ConfigurationData()
        {
            inputOutput = new InputOutput();
            optionModules = new OptionModules();
            systemSetup = new SystemSetup();
        }
    }

    /// <summary>
    /// Holds the panel's own inputs and outputs in fixed-size arrays. A new instance carries 115
    /// FeatureMaps: 2 for the custom words, 10 × 9 for the zones, 4 × 5 for the NACs and 3 × 1 for
    /// the relays.
    /// </summary>
    [Serializable]
    public class InputOutput
    {
        public FeatureMap customNoun;
        public FeatureMap customAdjective;
        /// <summary>
        /// A new instance has valid indexes 0 to 9. The field can be reassigned, so after that only
        /// Length tells the real size.
        /// </summary>
        public IOZone[] zone;
        public IONAC[] nACs;
        public IORelay[] relays;

        public InputOutput()
        {
            customNoun = new FeatureMap();
            customAdjective = new FeatureMap();
            // Each slot gets its own IOZone. Without the loop, the array would hold ten nulls, and
            // an access such as zone[i].zoneEnabled would throw NullReferenceException.
            zone = new IOZone[10];
            for (int i = 0; i < 10; i++) zone[i] = new IOZone();
            nACs = new IONAC[4];
            for (int i = 0; i < 4; i++) nACs[i] = new IONAC();
            relays = new IORelay[3];
            for (int i = 0; i < 3; i++) relays[i] = new IORelay();
        }
    }

    /// <summary>
    /// Groups the nine settings of one zone. Each one starts as a separate new FeatureMap, so no
    /// two zones share a setting object.
    /// </summary>
    [Serializable]
    public class IOZone
    {
        public FeatureMap zoneEnabled;
        public FeatureMap zoneFunction;
        public FeatureMap zoneNoun;
        public FeatureMap zoneAdjective;
        public FeatureMap zoneDescription;
        public FeatureMap zoneVerification;
        public FeatureMap zoneDelay;
        public FeatureMap zoneFreezeSupervision;
        public FeatureMap zoneMessages;

        public IOZone()
        {
            zoneEnabled = new FeatureMap();
            zoneFunction = new FeatureMap();
            zoneNoun = new FeatureMap();
            zoneAdjective = new FeatureMap();
            zoneDescription = new FeatureMap();
            zoneVerification = new FeatureMap();
            zoneDelay = new FeatureMap();
            zoneFreezeSupervision = new FeatureMap();
            zoneMessages = new FeatureMap();
        }
    }

    /// <summary>
    /// Five settings for one NAC, each a separate FeatureMap. InputOutput.nACs holds four of these.
    /// </summary>
    [Serializable]
    public class IONAC
    {
        public FeatureMap nACEnabled;
        public FeatureMap nACSilence;
        public FeatureMap nACSilenceInhibit;
        public FeatureMap nACAutoSilence;
        public FeatureMap nACCoding;

        public IONAC()
        {
            nACEnabled = new FeatureMap();
            nACSilence = new FeatureMap();
            nACSilenceInhibit = new FeatureMap();
            nACAutoSilence = new FeatureMap();
            nACCoding = new FeatureMap();
        }
    }

    /// <summary>
    /// A single function setting for one relay. InputOutput.relays holds three of these.
    /// </summary>
    [Serializable]
    public class IORelay
    {
        public FeatureMap relayFunction;

        public IORelay()
        {
            relayFunction = new FeatureMap();
        }
    }

    /// <summary>
    /// Gathers the panel-wide settings into five groups. The constructor builds each group, so none
    /// is null on a new instance.
    /// </summary>
    [Serializable]
    public class SystemSetup
    {
        public Banner banner;
        /// <summary>
        /// The field is named clockFormat but has type Clock, which holds its own FeatureMap also
        /// called clockFormat. The setting is therefore reached as
        /// systemSetup.clockFormat.clockFormat.
        /// </summary>
        public Clock clockFormat;
        public Timer timer;
        public DayLightSavings dayLightSavings;
        public Others others;

        public SystemSetup()
        {
            banner = new Banner();
            clockFormat = new Clock();
            timer = new Timer();
            dayLightSavings = new DayLightSavings();
            others = new Others();
        }
    }

    [Serializable]
    public class Banner
    {
        public FeatureMap bannerDisplay;
        public FeatureMap bannerText;

        public Banner()
        {
            bannerDisplay = new FeatureMap();
            bannerText = new FeatureMap();
        }
    }

    [Serializable]
    public class Clock
    {
        public FeatureMap clockFormat;

        public Clock()
        {
            clockFormat = new FeatureMap();
        }
    }

    /// <summary>
    /// Holds four timing settings. The simple name Timer also exists in System.Threading and
    /// System.Timers, so a file that imports one of those together with this namespace needs a
    /// qualified name.
    /// </summary>
    [Serializable]
    public class Timer
    {
        public FeatureMap pASDelay;
        public FeatureMap presignal;
        public FeatureMap waterFlow;
        public FeatureMap aCLossDelay;

        public Timer()
        {
            pASDelay = new FeatureMap();
            presignal = new FeatureMap();
            waterFlow = new FeatureMap();
            aCLossDelay = new FeatureMap();
        }
    }

    /// <summary>
    /// An enable setting plus a start point and an end point, each given as a month and a week,
    /// five FeatureMaps in all.
    /// </summary>
    [Serializable]
    public class DayLightSavings
    {
        public FeatureMap enable;
        public FeatureMap startMonth;
        public FeatureMap startWeek;
        public FeatureMap endMonth;
        public FeatureMap endWeek;

        public DayLightSavings()
        {
            enable = new FeatureMap();
            startMonth = new FeatureMap();
            startWeek = new FeatureMap();
            endMonth = new FeatureMap();
            endWeek = new FeatureMap();
        }
    }

    /// <summary>
    /// Binary serialization records field names, so renaming any field, such as CandianOption,
    /// keeps data serialized under the old name from loading into it.
    /// </summary>
    [Serializable]
    public class Others
    {
        public FeatureMap troubleReminder;
        public FeatureMap charger;
        public FeatureMap printerSupervisory;
        public FeatureMap CandianOption;

        public Others()
        {
            troubleReminder = new FeatureMap();
            charger = new FeatureMap();
            printerSupervisory = new FeatureMap();
            CandianOption = new FeatureMap();
        }
    }

    /// <summary>
    /// Two option groups, the ANN-BUS and the DACT, both created in the constructor.
    /// </summary>
    [Serializable]
    public class OptionModules
    {
        public ANNBus annBus;
        public DACT dact;

        public OptionModules()
        {
            annBus = new ANNBus();
            dact = new DACT();
        }
    }

    /// <summary>
    /// Holds bus-wide flags, one ANN80Module and one printer, plus 32 primary and 32 secondary
    /// address slots and 10 relays. A new instance carries 220 FeatureMaps: 3 + 8 + 7 + 32 × 3 + 32
    /// × 3 + 10.
    /// </summary>
    [Serializable]
    public class ANNBus
    {
        public FeatureMap annBusEnabled;
        public FeatureMap annBusSecondaryEnabled;
        public FeatureMap annBusZPMZoneCall;
        public ANN80Module annBus80Module;
        public ANNBusPrinter annBusPrinter;
        public ANNBusAddress[] annBusAddr;
        /// <summary>
        /// This array holds its own 32 new objects and is not a second reference to annBusAddr, so
        /// editing one address table leaves the other unchanged.
        /// </summary>
        public ANNBusAddress[] secondaryAnnBusAddr;
        public ANNBusRelay[] annBusRelay;

        public ANNBus()
        {
            annBusEnabled = new FeatureMap();
            annBusSecondaryEnabled = new FeatureMap();
            annBusZPMZoneCall = new FeatureMap();
            annBus80Module = new ANN80Module();
            annBusPrinter = new ANNBusPrinter();
            // ANN-BUS addresses 1 to 32, as the options upload and the feature names number them.
            annBusAddr = new ANNBusAddress[32];
            for (int i = 0; i < 32; i++) annBusAddr[i] = new ANNBusAddress();
            secondaryAnnBusAddr = new ANNBusAddress[32];
            for (int i = 0; i < 32; i++) secondaryAnnBusAddr[i] = new ANNBusAddress();
            annBusRelay = new ANNBusRelay[10];
            for (int i = 0; i < 10; i++) annBusRelay[i] = new ANNBusRelay();
        }
    }

    /// <summary>
    /// Eight enable settings, held once per ANNBus and not once per address.
    /// </summary>
    [Serializable]
    public class ANN80Module
    {
        public FeatureMap annBusLCDPiezoEnabled;
        public FeatureMap annBusLCDLockEnabled;
        public FeatureMap annBusLCDAckEnabled;
        public FeatureMap annBusSilenceEnabled;
        public FeatureMap annBusResetEnabled;
        public FeatureMap annBusDrillEnabled;
        public FeatureMap annBusIOPiezoEnabled;
        public FeatureMap annBusLEDPiezoEnabled;

        public ANN80Module()
        {
            annBusLCDPiezoEnabled = new FeatureMap();
            annBusLCDLockEnabled = new FeatureMap();
            annBusLCDAckEnabled = new FeatureMap();
            annBusSilenceEnabled = new FeatureMap();
            annBusResetEnabled = new FeatureMap();
            annBusDrillEnabled = new FeatureMap();
            annBusIOPiezoEnabled = new FeatureMap();
            annBusLEDPiezoEnabled = new FeatureMap();
        }
    }

    /// <summary>
    /// Seven printer settings, also held once per ANNBus and not per address slot.
    /// </summary>
    [Serializable]
    public class ANNBusPrinter
    {
        public FeatureMap annBusPrinterPortType;
        public FeatureMap annBusPrinterSupervision;
        public FeatureMap annBusPrinterBaudRate;
        public FeatureMap annBusPrinterParity;
        public FeatureMap annBusPrinterDataBits;
        public FeatureMap annBusPrinterStopBits;
        public FeatureMap annBusPrinterOfflineTimer;

        public ANNBusPrinter()
        {
            annBusPrinterPortType = new FeatureMap();
            annBusPrinterSupervision = new FeatureMap();
            annBusPrinterBaudRate = new FeatureMap();
            annBusPrinterParity = new FeatureMap();
            annBusPrinterDataBits = new FeatureMap();
            annBusPrinterStopBits = new FeatureMap();
            annBusPrinterOfflineTimer = new FeatureMap();
        }
    }

    /// <summary>
    /// One slot of an address table. The address value is a FeatureMap inside the slot, separate
    /// from the slot's array index.
    /// </summary>
    [Serializable]
    public class ANNBusAddress
    {
        public FeatureMap address;
        public FeatureMap moduleType;
        public FeatureMap moduleDescription;

        public ANNBusAddress()
        {
            address = new FeatureMap();
            moduleType = new FeatureMap();
            moduleDescription = new FeatureMap();
        }
    }

    [Serializable]
    public class ANNBusRelay
    {
        public FeatureMap relayType;

        public ANNBusRelay()
        {
            relayType = new FeatureMap();
        }
    }

    /// <summary>
    /// Groups the central station switch, the central station settings and the service terminal,
    /// each created in the constructor.
    /// </summary>
    [Serializable]
    public class DACT
    {
        public FeatureMap centralStationCommEnabled;
        public CentralStation centralStation;
        public ServiceTerminal serviceTerminal;

        public DACT()
        {
            centralStationCommEnabled = new FeatureMap();
            centralStation = new CentralStation();
            serviceTerminal = new ServiceTerminal();
        }
    }

    /// <summary>
    /// Holds the reporting settings and two Phone objects. Each Phone owns a full EventCode tree,
    /// so the primary and secondary phones keep separate event codes.
    /// </summary>
    [Serializable]
    public class CentralStation
    {
        public FeatureMap backupReporting;
        public FeatureMap troubleCallLimit;
        public FeatureMap ReportingEnabled;
        public FeatureMap PhoneLineSupervision;
        public Phone primaryPhone;
        public Phone secondaryPhone;

        public CentralStation()
        {
            backupReporting = new FeatureMap();
            troubleCallLimit = new FeatureMap();
            ReportingEnabled = new FeatureMap();
            PhoneLineSupervision = new FeatureMap();
            primaryPhone = new Phone();
            secondaryPhone = new Phone();
        }
    }

    /// <summary>
    /// Seven dialing and test settings plus one EventCode. A new Phone holds 159 FeatureMaps, 7
    /// here and 152 in its EventCode, so a CentralStation carries 318 across its two phones.
    /// </summary>
    [Serializable]
    public class Phone
    {
        public FeatureMap phoneNumber;
        public FeatureMap communicationformat;
        public FeatureMap accountCode;
        public FeatureMap hourTestTime;
        public FeatureMap testTimeInterval;
        public FeatureMap phoneLineType;
        public FeatureMap makeBreakRatio;
        public EventCode eventCodes;

        public Phone()
        {
            phoneNumber = new FeatureMap();
            communicationformat = new FeatureMap();
            accountCode = new FeatureMap();
            hourTestTime = new FeatureMap();
            testTimeInterval = new FeatureMap();
            phoneLineType = new FeatureMap();
            makeBreakRatio = new FeatureMap();
            eventCodes = new EventCode();
        }
    }

    /// <summary>
    /// Four settings kept apart from the central station phones, so changing phoneNumber1 here
    /// leaves primaryPhone.phoneNumber untouched.
    /// </summary>
    [Serializable]
    public class ServiceTerminal
    {
        public FeatureMap phoneNumber1;
        public FeatureMap phoneNumber2;
        public FeatureMap ringCount;
        public FeatureMap panelIDNumber;

        public ServiceTerminal()
        {
            phoneNumber1 = new FeatureMap();
            phoneNumber2 = new FeatureMap();
            ringCount = new FeatureMap();
            panelIDNumber = new FeatureMap();
        }
    }

    /// <summary>
    /// Central station event codes of one phone (active and restoral).
    /// </summary>
    [Serializable]
    public class EventCode
    {
        /// <summary>
        /// These lengths match InputOutput, with 10 zone entries and 4 NAC entries, so on new
        /// instances indexes 0 to 9 and 0 to 3 are valid in both trees.
        /// </summary>
        public ZoneEventCode[] zones;
        public ZoneEventCode[] zonesRestoral;
        public NACEventCode[] nACs;
        public NACEventCode[] nACsRestoral;
        public FaultEventCode faults;
        public FaultEventCode faultsRestoral;
        public UploadDownloadEventCode uploadDownload;
        public UploadDownloadEventCode uploadDownloadRestoral;

        public EventCode()
        {
            // The constructor creates 152 FeatureMaps: 80 for zones (10 × 4 × 2), 16 for NACs (4 ×
            // 2 × 2), 48 for faults (24 × 2) and 8 for upload and download (4 × 2). Active and
            // restoral arrays are built separately, so a zone's restoral codes are different
            // objects from its active codes.
            zones = new ZoneEventCode[10];
            for (int i = 0; i < 10; i++) zones[i] = new ZoneEventCode();
            zonesRestoral = new ZoneEventCode[10];
            for (int i = 0; i < 10; i++) zonesRestoral[i] = new ZoneEventCode();
            nACs = new NACEventCode[4];
            for (int i = 0; i < 4; i++) nACs[i] = new NACEventCode();
            nACsRestoral = new NACEventCode[4];
            for (int i = 0; i < 4; i++) nACsRestoral[i] = new NACEventCode();
            faults = new FaultEventCode();
            faultsRestoral = new FaultEventCode();
            uploadDownload = new UploadDownloadEventCode();
            uploadDownloadRestoral = new UploadDownloadEventCode();
        }
    }

    /// <summary>
    /// Four codes for one zone. EventCode keeps ten of these for active events and ten for
    /// restorals.
    /// </summary>
    [Serializable]
    public class ZoneEventCode
    {
        public FeatureMap alarmCode;
        public FeatureMap disableCode;
        public FeatureMap faultCode;
        public FeatureMap zoneMaintenance;

        public ZoneEventCode()
        {
            alarmCode = new FeatureMap();
            disableCode = new FeatureMap();
            faultCode = new FeatureMap();
            zoneMaintenance = new FeatureMap();
        }
    }

    /// <summary>
    /// Only a disable code and a fault code are kept per NAC. Unlike ZoneEventCode, there is no
    /// alarm code.
    /// </summary>
    [Serializable]
    public class NACEventCode
    {
        public FeatureMap disableCode;
        public FeatureMap faultCode;

        public NACEventCode()
        {
            disableCode = new FeatureMap();
            faultCode = new FeatureMap();
        }
    }

    /// <summary>
    /// Holds 24 system-wide codes, one FeatureMap each. EventCode keeps two instances, so
    /// systemOffNormalRestoral exists in both the active copy and the restoral copy.
    /// </summary>
    [Serializable]
    public class FaultEventCode
    {
        public FeatureMap drill;
        public FeatureMap aCFault;
        public FeatureMap earth;
        public FeatureMap lowBattery;
        public FeatureMap noBattery;
        public FeatureMap charger;
        public FeatureMap telcoPrimaryLine;
        public FeatureMap telcoSecondaryLine;
        public FeatureMap commFault1;
        public FeatureMap commFault2;
        public FeatureMap voiceEvac;
        public FeatureMap totalCommFault;
        public FeatureMap annBus;
        public FeatureMap powerSupplyFault;
        public FeatureMap optionCard;
        public FeatureMap printer;
        public FeatureMap future;
        public FeatureMap memoryFault;
        public FeatureMap systemOffNormal;
        public FeatureMap systemOffNormalRestoral;
        public FeatureMap twentyFourHrTest;
        public FeatureMap twentyFourHrAbnormalTest;
        public FeatureMap ack;
        public FeatureMap reset;

        public FaultEventCode()
        {
            drill = new FeatureMap();
            aCFault = new FeatureMap();
            earth = new FeatureMap();
            lowBattery = new FeatureMap();
            noBattery = new FeatureMap();
            charger = new FeatureMap();
            telcoPrimaryLine = new FeatureMap();
            telcoSecondaryLine = new FeatureMap();
            commFault1 = new FeatureMap();
            commFault2 = new FeatureMap();
            voiceEvac = new FeatureMap();
            totalCommFault = new FeatureMap();
            annBus = new FeatureMap();
            powerSupplyFault = new FeatureMap();
            optionCard = new FeatureMap();
            printer = new FeatureMap();
            future = new FeatureMap();
            memoryFault = new FeatureMap();
            systemOffNormal = new FeatureMap();
            systemOffNormalRestoral = new FeatureMap();
            twentyFourHrTest = new FeatureMap();
            twentyFourHrAbnormalTest = new FeatureMap();
            ack = new FeatureMap();
            reset = new FeatureMap();
        }
    }

    /// <summary>
    /// Four transfer codes. Each EventCode holds one instance for active events and one for
    /// restorals.
    /// </summary>
    [Serializable]
    public class UploadDownloadEventCode
    {
        public FeatureMap uploadDownloadRequest;
        public FeatureMap uploadSuccessful;
        public FeatureMap downloadSuccessful;
        public FeatureMap uploadDownloadFailed;

        /// <summary>
        /// Every code gets its own FeatureMap, so the active instance and the restoral instance
        /// never share one.
        /// </summary>
        public UploadDownloadEventCode()
        {
            uploadDownloadRequest = new FeatureMap();
            uploadSuccessful = new FeatureMap();
            downloadSuccessful = new FeatureMap();
            uploadDownloadFailed = new FeatureMap();
        }
    }
}
