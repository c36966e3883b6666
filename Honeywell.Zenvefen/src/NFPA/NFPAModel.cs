/*
 * Plain data classes describe two NFPA forms as object trees. RecordOfCompletion and
 * InspectionTesting sit at the root and hold group objects such as CircuitInfn, TestResult or
 * DeviceCircuitInfn, and those groups end in FeatureMap leaves. Beyond construction the classes
 * have no behavior: each group-typed field and list is allocated by its owner's constructor, while
 * FeatureMap fields and the two bIsSavedConfig flags keep their defaults. On a form built with
 * new, code can walk down to any group without null checks but must fill the leaves itself.
 * Several group types are shared between fields and between the two forms, and the MS510
 * subclasses replace only the zone list.
 */
namespace Honeywell.Zenvefen.NFPA
{
    using System;
    using System.Collections.Generic;
    using Honeywell.Zenvefen.PKPlus.Panel;

    // NFPA 72 forms kept with a configuration (stored as blobs through BlobManager). Every field is a
    // FeatureMap (strFeatureName: the form title from ManagerNFPA.TitleStrings, strFeatureValue: the
    // entry) or a group of them; each constructor creates its groups and lists.

    /// <summary>
    /// Record of completion form.
    /// </summary>
    [Serializable]
    public class RecordOfCompletion
    {
        /// <summary>
        /// Loops 1 to 3 of three circuit kinds give nine separate CircuitInfn fields, each with
        /// quantity, style and classType; there is no array, so code that handles a loop by number
        /// has to pick the field itself.
        /// </summary>
        public CircuitInfn alarmInitiatingCircuitsLoop1;
        public CircuitInfn alarmInitiatingCircuitsLoop2;
        public CircuitInfn alarmInitiatingCircuitsLoop3;
        public CircuitInfn signalLineCircuitsLoop1;
        public CircuitInfn signalLineCircuitsLoop2;
        public CircuitInfn signalLineCircuitsLoop3;
        public CircuitInfn alrmNotDevCircuitsNASLoop1;
        public CircuitInfn alrmNotDevCircuitsNASLoop2;
        public CircuitInfn alrmNotDevCircuitsNASLoop3;
        /// <summary>
        /// The enabled and disabled states are two separate FeatureMaps rather than one flag, so
        /// nothing here stops both, or neither, from holding a value.
        /// </summary>
        public AlarmVerification alarmVerification;
        /// <summary>
        /// The three notification circuit groups have unrelated shapes: EVAS counts channels,
        /// speakers and speaker zones, NNAI counts appliances by kind, and TJ counts telephone
        /// handsets and jacks.
        /// </summary>
        public AlrmNotfnDevCircuitsEVAS alrmNotfnDevCircuitsEVAS;
        public AlrmNotfnDevCircuitsNNAI alrmNotfnDevCircuitsNNAI;
        public AlrmNotfnDevCircuitsTJ alrmNotfnDevCircuitsTJ;
        /// <summary>
        /// These two fields use the base InitiatingDevices, which has only a device type and a
        /// count; the four detector fields below use subclasses, and through the base type all six
        /// expose deviceType and numOfDevices.
        /// </summary>
        public InitiatingDevices manualPullStations;
        public InitiatingDevices sprinklerWaterflow;
        /// <summary>
        /// The field types decide the extra entries. areaSmokeDetectors gets a CoverageTypeInfn
        /// group plus detSensingTech; ductSmokeDetectors gets coverageType as a single FeatureMap
        /// plus detSensingTech; heatDetectors and multiCriteriaDetectors get the coverage group but
        /// no sensing technology.
        /// </summary>
        public AreaSmokeDetectors areaSmokeDetectors;
        public DuctSmokeDetectors ductSmokeDetectors;
        public AreaDetectors heatDetectors;
        public AreaDetectors multiCriteriaDetectors;
        /// <summary>
        /// Five sign-off blocks share CertificationInfn; each is its own instance with the same six
        /// entries.
        /// </summary>
        public CertificationInfn certificationAHJ;
        public CertificationInfn certificationCentralStation;
        public CertificationInfn certificationPropertyRepresentative;
        public CertificationInfn certificationSysInstllnContractor;
        public CertificationInfn certificationSysServiceContractor;
        public EmerCtrlFunActivated emerCtrlFunActivated;
        public FaSystemService faSystemService;
        public FacpContractorInfn facpContractorInfn;
        public NacsAudibleSystems nacsAudibleSystems;
        public ProtectedSiteInfn protectedSiteInfn;
        /// <summary>
        /// Each of these records owns an NfpaCompliant and a CertificationInfn of its own, apart
        /// from the five certification fields above.
        /// </summary>
        public RecordOfSysInstallation recordOfSysInstallation;
        public RecordOfSysOperation recordOfSysOperation;
        /// <summary>
        /// Only the engine generator group uses EngineGenDeviceType; the fire pump and sprinkler
        /// groups use the plain InitiatingDeviceType.
        /// </summary>
        public SupervisorySignalEngineGen supervisorySignalEngineGen;
        public SupervisorySignalGenFirePump supervisorySignalGenFirePump;
        public SupervisorySignalSprinkler supervisorySignalSprinkler;
        /// <summary>
        /// The primary supply has the same type as InspectionTesting.systemPowerSupplyPrimary. The
        /// secondary supply does not: SystemPwrSupplySecondary here and SystemPowerSupplySecondary
        /// there are different classes with different fields.
        /// </summary>
        public SystemPwrSupplyPrimary systemPwrSupplyPrimary;
        public SystemPwrSupplySecondary systemPwrSupplySecondary;
        public SystemSoftwareInfn systemSoftware;
        /// <summary>
        /// Both lists start empty, and the constructor adds no elements, so filling code appends
        /// one Annunciator or ZoneInformation per row.
        /// </summary>
        public List<Annunciator> lstAnnunciatorNFPAInfn;
        public List<ZoneInformation> lstZoneInfn;
        /// <summary>
        /// The constructor does not set this flag, so a new form starts with false; no code in
        /// these classes reads or writes it.
        /// </summary>
        public bool bIsSavedConfig;

        /// <summary>
        /// C# runs this constructor before any subclass constructor, so a subclass can replace a
        /// field assigned here, as the MS510 form does with lstZoneInfn.
        /// </summary>
        public RecordOfCompletion()
        {
            alarmInitiatingCircuitsLoop1 = new CircuitInfn();
            alarmInitiatingCircuitsLoop2 = new CircuitInfn();
            alarmInitiatingCircuitsLoop3 = new CircuitInfn();
            signalLineCircuitsLoop1 = new CircuitInfn();
            signalLineCircuitsLoop2 = new CircuitInfn();
            signalLineCircuitsLoop3 = new CircuitInfn();
            alrmNotDevCircuitsNASLoop1 = new CircuitInfn();
            alrmNotDevCircuitsNASLoop2 = new CircuitInfn();
            alrmNotDevCircuitsNASLoop3 = new CircuitInfn();
            alarmVerification = new AlarmVerification();
            alrmNotfnDevCircuitsEVAS = new AlrmNotfnDevCircuitsEVAS();
            alrmNotfnDevCircuitsNNAI = new AlrmNotfnDevCircuitsNNAI();
            alrmNotfnDevCircuitsTJ = new AlrmNotfnDevCircuitsTJ();
            manualPullStations = new InitiatingDevices();
            sprinklerWaterflow = new InitiatingDevices();
            areaSmokeDetectors = new AreaSmokeDetectors();
            ductSmokeDetectors = new DuctSmokeDetectors();
            heatDetectors = new AreaDetectors();
            multiCriteriaDetectors = new AreaDetectors();
            certificationAHJ = new CertificationInfn();
            certificationCentralStation = new CertificationInfn();
            certificationPropertyRepresentative = new CertificationInfn();
            certificationSysInstllnContractor = new CertificationInfn();
            certificationSysServiceContractor = new CertificationInfn();
            emerCtrlFunActivated = new EmerCtrlFunActivated();
            faSystemService = new FaSystemService();
            facpContractorInfn = new FacpContractorInfn();
            nacsAudibleSystems = new NacsAudibleSystems();
            protectedSiteInfn = new ProtectedSiteInfn();
            recordOfSysInstallation = new RecordOfSysInstallation();
            recordOfSysOperation = new RecordOfSysOperation();
            supervisorySignalEngineGen = new SupervisorySignalEngineGen();
            supervisorySignalGenFirePump = new SupervisorySignalGenFirePump();
            supervisorySignalSprinkler = new SupervisorySignalSprinkler();
            systemPwrSupplyPrimary = new SystemPwrSupplyPrimary();
            systemPwrSupplySecondary = new SystemPwrSupplySecondary();
            systemSoftware = new SystemSoftwareInfn();
            lstAnnunciatorNFPAInfn = new List<Annunciator>();
            lstZoneInfn = new List<ZoneInformation>();
        }
    }

    /// <summary>
    /// Inspection and testing form; lstUploadNFPAInfn holds the detector readings uploaded from
    /// the panel.
    /// </summary>
    [Serializable]
    public class InspectionTesting
    {
        /// <summary>
        /// These four are bare FeatureMaps that the constructor leaves unassigned, unlike the group
        /// fields after them.
        /// </summary>
        public FeatureMap date;
        public FeatureMap time;
        public FeatureMap dateTimeUpload;
        public FeatureMap specialProcedure;
        public AlarmInitiatingDevice alarmInitiatingDevice;
        public AlarmNotificationAppliance alarmNotificationAppliance;
        public ApprovingAgency approvingAgency;
        public BatteryType batteryType;
        /// <summary>
        /// The inspector and owner sign-offs share PersonnelSignOff as two separate instances.
        /// </summary>
        public PersonnelSignOff detailsOfInspector;
        public PersonnelSignOff detailsOfOwner;
        public EmergencyBackupPwrSupply emergencyBackupPwrSupply;
        public MonitoringEntityInfn monitoringEntity;
        public NotificationPriorToTesting notificationPriorToTesting;
        public PropertyNameUser propertyNameUser;
        public SecondaryPower secondaryPower;
        public ServiceFrequency service;
        public ServiceOrganization serviceOrganization;
        /// <summary>
        /// Each of the three loops has quantity and styles. This type is distinct from
        /// RecordOfCompletion's CircuitInfn (quantity, style, classType), so the two forms share no
        /// circuit type.
        /// </summary>
        public SignalingLineCircuitInfn signalingLineCircuitLoop1;
        public SignalingLineCircuitInfn signalingLineCircuitLoop2;
        public SignalingLineCircuitInfn signalingLineCircuitLoop3;
        public SupervisorySignalInitiatingDevice supervisorySignalInitiatingDevice;
        public SystemPwrSupplyPrimary systemPowerSupplyPrimary;
        public SystemPowerSupplySecondary systemPowerSupplySecondary;
        public SystemTestInspections systemTestInspections;
        public SystenmNotFunctionCorrectly systenmNotFunctionCorrectly;
        public TypeTranmission typeTranmission;
        /// <summary>
        /// Each UploadInfnNFPA row carries its own loopNumber and deviceAddress, so a row
        /// identifies its device apart from its position in the list.
        /// </summary>
        public List<ZoneInformation> lstZoneInfn;
        public List<UploadInfnNFPA> lstUploadNFPAInfn;
        public bool bIsSavedConfig;

        /// <summary>
        /// The pattern matches RecordOfCompletion: every group and list is created, while the four
        /// leading FeatureMaps and bIsSavedConfig keep their defaults.
        /// </summary>
        public InspectionTesting()
        {
            alarmInitiatingDevice = new AlarmInitiatingDevice();
            alarmNotificationAppliance = new AlarmNotificationAppliance();
            approvingAgency = new ApprovingAgency();
            batteryType = new BatteryType();
            detailsOfInspector = new PersonnelSignOff();
            detailsOfOwner = new PersonnelSignOff();
            emergencyBackupPwrSupply = new EmergencyBackupPwrSupply();
            monitoringEntity = new MonitoringEntityInfn();
            notificationPriorToTesting = new NotificationPriorToTesting();
            propertyNameUser = new PropertyNameUser();
            secondaryPower = new SecondaryPower();
            service = new ServiceFrequency();
            serviceOrganization = new ServiceOrganization();
            signalingLineCircuitLoop1 = new SignalingLineCircuitInfn();
            signalingLineCircuitLoop2 = new SignalingLineCircuitInfn();
            signalingLineCircuitLoop3 = new SignalingLineCircuitInfn();
            supervisorySignalInitiatingDevice = new SupervisorySignalInitiatingDevice();
            systemPowerSupplyPrimary = new SystemPwrSupplyPrimary();
            systemPowerSupplySecondary = new SystemPowerSupplySecondary();
            systemTestInspections = new SystemTestInspections();
            systenmNotFunctionCorrectly = new SystenmNotFunctionCorrectly();
            typeTranmission = new TypeTranmission();
            lstZoneInfn = new List<ZoneInformation>();
            lstUploadNFPAInfn = new List<UploadInfnNFPA>();
        }
    }

    /// <summary>
    /// One element of RecordOfCompletion.lstAnnunciatorNFPAInfn; with no constructor, both entries
    /// start at their default.
    /// </summary>
    [Serializable]
    public class Annunciator
    {
        public FeatureMap annDescription;
        public FeatureMap annTypes;
    }

    /// <summary>
    /// One zone row; both forms keep their lstZoneInfn as a list of this type, and the MS510 forms
    /// presize that list for ten rows.
    /// </summary>
    [Serializable]
    public class ZoneInformation
    {
        public FeatureMap zoneDescription;
        public FeatureMap zoneType;
        public FeatureMap quantity;
    }

    /// <summary>
    /// One uploaded device row: loopNumber and deviceAddress locate the device, and the other eight
    /// entries hold its label, type and readings.
    /// </summary>
    [Serializable]
    public class UploadInfnNFPA
    {
        public FeatureMap loopNumber;
        public FeatureMap deviceAddress;
        public FeatureMap deviceType;
        public FeatureMap customLabel;
        public FeatureMap chamberValue;
        public FeatureMap DeviceStatus;
        public FeatureMap DriftPercent;
        public FeatureMap PercentAlarm;
        public FeatureMap Temperature;
        public FeatureMap COPPM;
    }

    /// <summary>
    /// Device type and count of one kind of initiating device; the detector kinds add their
    /// coverage and sensing technology, and the forms read the common part through this type.
    /// </summary>
    [Serializable]
    public class InitiatingDevices
    {
        public InitiatingDeviceType deviceType;
        public FeatureMap numOfDevices;

        /// <summary>
        /// Only deviceType is created here, and numOfDevices stays at its default; every subclass
        /// constructor runs after this one, so each detector kind also gets deviceType.
        /// </summary>
        public InitiatingDevices()
        {
            deviceType = new InitiatingDeviceType();
        }
    }

    /// <summary>
    /// Construction runs InitiatingDevices first, so a new AreaDetectors has both deviceType and
    /// coverageType allocated.
    /// </summary>
    [Serializable]
    public class AreaDetectors : InitiatingDevices
    {
        public CoverageTypeInfn coverageType;

        public AreaDetectors()
        {
            coverageType = new CoverageTypeInfn();
        }
    }

    /// <summary>
    /// The chain is three levels deep: construction runs InitiatingDevices, then AreaDetectors,
    /// then this class, which gives deviceType, coverageType and detSensingTech.
    /// </summary>
    [Serializable]
    public class AreaSmokeDetectors : AreaDetectors
    {
        public SensingTechnology detSensingTech;

        public AreaSmokeDetectors()
        {
            detSensingTech = new SensingTechnology();
        }
    }

    /// <summary>
    /// Derives from InitiatingDevices directly, not from AreaDetectors, so it cannot be cast to
    /// AreaDetectors; its coverageType is a single FeatureMap that the constructor leaves
    /// unassigned.
    /// </summary>
    [Serializable]
    public class DuctSmokeDetectors : InitiatingDevices
    {
        public FeatureMap coverageType;
        public SensingTechnology detSensingTech;

        public DuctSmokeDetectors()
        {
            detSensingTech = new SensingTechnology();
        }
    }

    /// <summary>
    /// Each device type option is its own FeatureMap, so more than one of the five can hold a
    /// value; nothing here makes them exclusive.
    /// </summary>
    [Serializable]
    public class InitiatingDeviceType
    {
        public FeatureMap addressable;
        public FeatureMap conventional;
        public FeatureMap coded;
        public FeatureMap transmitter;
        public FeatureMap not_Applicable;
    }

    /// <summary>
    /// Adds four engine generator signals to the five device type entries; in these classes only
    /// SupervisorySignalEngineGen uses it.
    /// </summary>
    [Serializable]
    public class EngineGenDeviceType : InitiatingDeviceType
    {
        public FeatureMap generatorRunning;
        public FeatureMap lowFuel;
        public FeatureMap enginePanelTrble;
        public FeatureMap switchNotInAuto;
    }

    /// <summary>
    /// The coverage options are four separate entries; reached through AreaDetectors.coverageType.
    /// </summary>
    [Serializable]
    public class CoverageTypeInfn
    {
        public FeatureMap complete_Area;
        public FeatureMap partial_Area;
        public FeatureMap nonrequired_partial_area;
        public FeatureMap not_Applicable;
    }

    /// <summary>
    /// Used by both area and duct smoke detectors; ionization and photoelectric are separate
    /// entries.
    /// </summary>
    [Serializable]
    public class SensingTechnology
    {
        public FeatureMap ionization;
        public FeatureMap photoelectric;
    }

    /// <summary>
    /// One loop of one circuit kind; RecordOfCompletion holds nine of these.
    /// </summary>
    [Serializable]
    public class CircuitInfn
    {
        public FeatureMap quantity;
        public FeatureMap style;
        public FeatureMap classType;
    }

    [Serializable]
    public class AlarmVerification
    {
        public FeatureMap numOfDevices;
        public FeatureMap seconds;
        public FeatureMap alrmEnabled;
        public FeatureMap alrmDisabled;
    }

    [Serializable]
    public class AlrmNotfnDevCircuitsEVAS
    {
        public FeatureMap numOfSingleVoiceAlrmChannnels;
        public FeatureMap numOfMultipleVoiceAlrmChannels;
        public FeatureMap numOfSpeakers;
        public FeatureMap numOfSpeakerZones;
    }

    /// <summary>
    /// The constructor creates a NotificationDeviceCount for each of the four appliance kinds. The
    /// remaining entries are bare FeatureMaps, including the three nacQty fields, which
    /// AlarmNotificationAppliance also declares under the same names.
    /// </summary>
    [Serializable]
    public class AlrmNotfnDevCircuitsNNAI
    {
        public NotificationDeviceCount bells;
        public NotificationDeviceCount horns;
        public NotificationDeviceCount chimes;
        public NotificationDeviceCount speakers;
        public FeatureMap devicesNoAudibleDev;
        public FeatureMap otherDevice;
        public FeatureMap nacQtyBells;
        public FeatureMap nacQtyhorns;
        public FeatureMap nacQtystrobes;

        public AlrmNotfnDevCircuitsNNAI()
        {
            bells = new NotificationDeviceCount();
            horns = new NotificationDeviceCount();
            chimes = new NotificationDeviceCount();
            speakers = new NotificationDeviceCount();
        }
    }

    /// <summary>
    /// Per appliance kind this group holds a number and a visual device entry. InspectionTesting
    /// records the same appliances with DeviceCircuitInfn instead (installed, style, tested).
    /// </summary>
    [Serializable]
    public class NotificationDeviceCount
    {
        public FeatureMap number;
        public FeatureMap visualDevice;
    }

    /// <summary>
    /// The constructor creates only teleSysInstalled; the handset and jack counts stay at their
    /// defaults.
    /// </summary>
    [Serializable]
    public class AlrmNotfnDevCircuitsTJ
    {
        public FeatureMap numOfTelephoneHandsets;
        public FeatureMap numOfTelephoneJacks;
        public TeleSysInstalled teleSysInstalled;

        public AlrmNotfnDevCircuitsTJ()
        {
            teleSysInstalled = new TeleSysInstalled();
        }
    }

    [Serializable]
    public class TeleSysInstalled
    {
        public FeatureMap electricallyPowered;
        public FeatureMap soundPowered;
        public FeatureMap notApplicable;
    }

    /// <summary>
    /// Seven fields use this type: five in RecordOfCompletion and one each in
    /// RecordOfSysInstallation and RecordOfSysOperation.
    /// </summary>
    [Serializable]
    public class CertificationInfn
    {
        public FeatureMap namePrinted;
        public FeatureMap signature;
        public FeatureMap organization;
        public FeatureMap title;
        public FeatureMap date;
        public FeatureMap phone;
    }

    [Serializable]
    public class EmerCtrlFunActivated
    {
        public FeatureMap elevatorRecall;
        public FeatureMap doorUnlocking;
        public FeatureMap holdOpendoorReleaseingDev;
        public FeatureMap smokeMgmtSmokeCtrl;
        public FeatureMap otherEmerCtrl;
    }

    /// <summary>
    /// A flat group of 21 entries in four runs: system type, six connection options, six
    /// transmission options, three name and phone pairs, and the retransmission name, phone and
    /// method.
    /// </summary>
    [Serializable]
    public class FaSystemService
    {
        public FeatureMap systemType;
        public FeatureMap localEnergyConn;
        public FeatureMap shuntConn;
        public FeatureMap wiredConn;
        public FeatureMap wirelessConn;
        public FeatureMap notApplicableConn;
        public FeatureMap digitalAlarmCommTrans;
        public FeatureMap mcCullohTrans;
        public FeatureMap mutliplexTrans;
        public FeatureMap oneWayRadioTrans;
        public FeatureMap twoWayRadioTrans;
        public FeatureMap notApplicableTrans;
        public FeatureMap nameOrgAlarm;
        public FeatureMap phoneOrgAlarm;
        public FeatureMap nameOrgSupervisory;
        public FeatureMap phoneOrgSupervisory;
        public FeatureMap nameOrgTrouble;
        public FeatureMap phoneOrgTrouble;
        public FeatureMap nameRetransOrg;
        public FeatureMap phoneRetransOrg;
        public FeatureMap retransMethodTypeTrans;
    }

    /// <summary>
    /// Three parties each get name, address, phone, fax and email, followed by the contract terms
    /// and the locations of manuals, drawings and test reports: 22 FeatureMaps.
    /// </summary>
    [Serializable]
    public class FacpContractorInfn
    {
        public FeatureMap nameContractor;
        public FeatureMap addressContractor;
        public FeatureMap phoneContractor;
        public FeatureMap faxContractor;
        public FeatureMap emailContractor;
        public FeatureMap nameServiceorg;
        public FeatureMap addressServiceorg;
        public FeatureMap phoneServiceorg;
        public FeatureMap faxServiceorg;
        public FeatureMap emailServiceorg;
        public FeatureMap contractCompany;
        public FeatureMap addrContractCompany;
        public FeatureMap phoneContractCompany;
        public FeatureMap faxContractCompany;
        public FeatureMap emailContractCompany;
        public FeatureMap contractEffectdate;
        public FeatureMap contractFrequencyInspection;
        public FeatureMap contractNumber;
        public FeatureMap contractExpires;
        public FeatureMap locationManuals;
        public FeatureMap locationDrawings;
        public FeatureMap locationTestReports;
    }

    [Serializable]
    public class NacsAudibleSystems
    {
        public FeatureMap quantity;
    }

    /// <summary>
    /// A site block is followed by two contact blocks, one for the authority and one for the
    /// property representative, each with name, address, phone, fax and email.
    /// </summary>
    [Serializable]
    public class ProtectedSiteInfn
    {
        public FeatureMap sitename;
        public FeatureMap address;
        public FeatureMap descProperty;
        public FeatureMap occupancyType;
        public FeatureMap nameAuthority;
        public FeatureMap addressAuthority;
        public FeatureMap phoneAuthority;
        public FeatureMap faxAuthority;
        public FeatureMap emailAuthority;
        public FeatureMap namepropRepresentative;
        public FeatureMap addresspropRepresentative;
        public FeatureMap phonepropRepresentative;
        public FeatureMap faxpropRepresentative;
        public FeatureMap emailpropRepresentative;
    }

    /// <summary>
    /// The same shape as RecordOfSysOperation, except that the middle entry here is sysDeviation;
    /// both constructors create the compliance and sign-off groups.
    /// </summary>
    [Serializable]
    public class RecordOfSysInstallation
    {
        public NfpaCompliant nfpaCompliant;
        public FeatureMap sysDeviation;
        public CertificationInfn infnSignOrganizationDate;

        public RecordOfSysInstallation()
        {
            nfpaCompliant = new NfpaCompliant();
            infnSignOrganizationDate = new CertificationInfn();
        }
    }

    [Serializable]
    public class RecordOfSysOperation
    {
        public NfpaCompliant nfpaCompliant;
        public FeatureMap documentationITAttached;
        public CertificationInfn infnSignOrganizationDate;

        public RecordOfSysOperation()
        {
            nfpaCompliant = new NfpaCompliant();
            infnSignOrganizationDate = new CertificationInfn();
        }
    }

    /// <summary>
    /// Four compliance entries, each separate; every installation or operation record owns one.
    /// </summary>
    [Serializable]
    public class NfpaCompliant
    {
        public FeatureMap complianceNFPA72;
        public FeatureMap complianceNFPA70;
        public FeatureMap manufacturerPulishedInstruction;
        public FeatureMap otherCompliant;
    }

    [Serializable]
    public class SupervisorySignalEngineGen
    {
        public EngineGenDeviceType deviceType;
        public FeatureMap otherEngineGenDevices;

        public SupervisorySignalEngineGen()
        {
            deviceType = new EngineGenDeviceType();
        }
    }

    /// <summary>
    /// The constructor creates the three group fields, while otherFirePumpFunctionality stays at
    /// its default. FirePumpSupervised declares switchNotInAuto, enginePanelTrble and lowFuel,
    /// which EngineGenDeviceType also declares; they are separate fields in separate objects.
    /// </summary>
    [Serializable]
    public class SupervisorySignalGenFirePump
    {
        public InitiatingDeviceType deviceType;
        public FirePumpType firePumpType;
        public FirePumpSupervised firePumpSupervised;
        public FeatureMap otherFirePumpFunctionality;

        public SupervisorySignalGenFirePump()
        {
            deviceType = new InitiatingDeviceType();
            firePumpType = new FirePumpType();
            firePumpSupervised = new FirePumpSupervised();
        }
    }

    [Serializable]
    public class FirePumpType
    {
        public FeatureMap electric;
        public FeatureMap diesel;
    }

    [Serializable]
    public class FirePumpSupervised
    {
        public FeatureMap firePumpRunning;
        public FeatureMap firePumpPower;
        public FeatureMap firePumpPhaseRev;
        public FeatureMap switchNotInAuto;
        public FeatureMap enginePanelTrble;
        public FeatureMap lowFuel;
    }

    /// <summary>
    /// Pairs the plain device type group with a valve count.
    /// </summary>
    [Serializable]
    public class SupervisorySignalSprinkler
    {
        public InitiatingDeviceType deviceType;
        public FeatureMap numOfValves;

        public SupervisorySignalSprinkler()
        {
            deviceType = new InitiatingDeviceType();
        }
    }

    /// <summary>
    /// The only power supply group that both root forms use.
    /// </summary>
    [Serializable]
    public class SystemPwrSupplyPrimary
    {
        public FeatureMap nominalVoltage;
        public FeatureMap nominalAmps;
        public FeatureMap overcurrentProtectionType;
        public FeatureMap overcurrentProtectionAmps;
        public FeatureMap locationPrimarySupply;
        public FeatureMap disconnectingMeansLocation;
    }

    /// <summary>
    /// Ten secondary supply entries; used only by RecordOfCompletion.
    /// </summary>
    [Serializable]
    public class SystemPwrSupplySecondary
    {
        public FeatureMap type;
        public FeatureMap location;
        public FeatureMap nominalVoltage;
        public FeatureMap ampHourRating;
        public FeatureMap currentRating;
        public FeatureMap numOfStandbyBatteries;
        public FeatureMap calcPwrInStandbyMode;
        public FeatureMap calcPwrInAlarmMode;
        public FeatureMap locEmergencyGenerator;
        public FeatureMap locFuelStorage;
    }

    [Serializable]
    public class SystemSoftwareInfn
    {
        public FeatureMap osRevisionLevel;
        public FeatureMap nameRevisionCompleted;
        public FeatureMap swSiteRevisionDate;
    }

    /// <summary>
    /// Each of the nine device kinds has a DeviceCircuitInfn created here, and alarm verification
    /// is held as two separate entries.
    /// </summary>
    [Serializable]
    public class AlarmInitiatingDevice
    {
        public DeviceCircuitInfn manualFireAlarmBoxes;
        public DeviceCircuitInfn ionDetectors;
        public DeviceCircuitInfn photoDetector;
        public DeviceCircuitInfn ductDetectors;
        public DeviceCircuitInfn multicriteriaDetectors;
        public DeviceCircuitInfn heatDetectors;
        public DeviceCircuitInfn waterflowSwitches;
        public DeviceCircuitInfn supervisorySwitches;
        public DeviceCircuitInfn otherAlarmInitiatingDevice;
        public FeatureMap alarmVerficationEnabled;
        public FeatureMap alarmVerificationDisabled;

        public AlarmInitiatingDevice()
        {
            manualFireAlarmBoxes = new DeviceCircuitInfn();
            ionDetectors = new DeviceCircuitInfn();
            photoDetector = new DeviceCircuitInfn();
            ductDetectors = new DeviceCircuitInfn();
            multicriteriaDetectors = new DeviceCircuitInfn();
            heatDetectors = new DeviceCircuitInfn();
            waterflowSwitches = new DeviceCircuitInfn();
            supervisorySwitches = new DeviceCircuitInfn();
            otherAlarmInitiatingDevice = new DeviceCircuitInfn();
        }
    }

    /// <summary>
    /// Installed count, circuit style and tested count. AlarmInitiatingDevice,
    /// AlarmNotificationAppliance and SupervisorySignalInitiatingDevice use it for 28 fields in all
    /// (9 + 6 + 13).
    /// </summary>
    [Serializable]
    public class DeviceCircuitInfn
    {
        public FeatureMap quantityDevInstlld;
        public FeatureMap circuitStyle;
        public FeatureMap quantityDevTested;
    }

    /// <summary>
    /// Six appliance kinds get DeviceCircuitInfn objects, and monitored integrity is held as
    /// separate yes and no entries.
    /// </summary>
    [Serializable]
    public class AlarmNotificationAppliance
    {
        public DeviceCircuitInfn bells;
        public DeviceCircuitInfn horns;
        public DeviceCircuitInfn chimes;
        public DeviceCircuitInfn strobes;
        public DeviceCircuitInfn speakers;
        public DeviceCircuitInfn otherAlarmNotificationAppliances;
        public FeatureMap nacQtyBells;
        public FeatureMap nacQtyhorns;
        public FeatureMap nacQtystrobes;
        public FeatureMap circuitsMonitoredIntegrityYes;
        public FeatureMap circuitsMonitoredIntegrityNo;

        public AlarmNotificationAppliance()
        {
            bells = new DeviceCircuitInfn();
            horns = new DeviceCircuitInfn();
            chimes = new DeviceCircuitInfn();
            strobes = new DeviceCircuitInfn();
            speakers = new DeviceCircuitInfn();
            otherAlarmNotificationAppliances = new DeviceCircuitInfn();
        }
    }

    [Serializable]
    public class ApprovingAgency
    {
        public FeatureMap contact;
        public FeatureMap telephone;
    }

    [Serializable]
    public class BatteryType
    {
        public FeatureMap dryCell;
        public FeatureMap nickelCadmium;
        public FeatureMap leadAcid;
        public FeatureMap sealedLeadAcid;
        public FeatureMap otherBatteryType;
    }

    [Serializable]
    public class PersonnelSignOff
    {
        public FeatureMap nameOfPersonnel;
        public FeatureMap signature;
        public FeatureMap date;
        public FeatureMap time;
    }

    [Serializable]
    public class EmergencyBackupPwrSupply
    {
        public FeatureMap emergencySystem;
        public FeatureMap legallyRequiredStandby;
        public FeatureMap optionalStandbySystem;
    }

    [Serializable]
    public class MonitoringEntityInfn
    {
        public FeatureMap contact;
        public FeatureMap telephone;
        public FeatureMap monitoringAccRefNum;
    }

    /// <summary>
    /// Each of the five notified parties gets its own NotificationInfn, created here.
    /// </summary>
    [Serializable]
    public class NotificationPriorToTesting
    {
        public NotificationInfn monitoringEnitity;
        public NotificationInfn buildingOccupants;
        public NotificationInfn buildingMgmt;
        public NotificationInfn otherNotificationDetails;
        public NotificationInfn notifiedAHJOfImpairments;

        public NotificationPriorToTesting()
        {
            monitoringEnitity = new NotificationInfn();
            buildingOccupants = new NotificationInfn();
            buildingMgmt = new NotificationInfn();
            otherNotificationDetails = new NotificationInfn();
            notifiedAHJOfImpairments = new NotificationInfn();
        }
    }

    /// <summary>
    /// Done and not done are separate entries, so nothing here keeps them exclusive.
    /// </summary>
    [Serializable]
    public class NotificationInfn
    {
        public FeatureMap notificationDone;
        public FeatureMap notificationNotDone;
        public FeatureMap notificationEntity;
        public FeatureMap notificationDoneBy;
        public FeatureMap notificationTime;
    }

    [Serializable]
    public class PropertyNameUser
    {
        public FeatureMap name;
        public FeatureMap address;
        public FeatureMap ownerContact;
        public FeatureMap telephone;
    }

    /// <summary>
    /// Seven TestResult fields plus NotificationAppliances, which holds two more, put nine
    /// TestResult objects under one SecondaryPower; all of them are created by the two
    /// constructors.
    /// </summary>
    [Serializable]
    public class SecondaryPower
    {
        public TestResult batteryCondition;
        public TestResult loadVoltage;
        public TestResult dischargeTest;
        public TestResult chargerTest;
        public TestResult specificGravity;
        public TestResult remoteAnnunciators;
        public TestResult transientSuppressors;
        public NotificationAppliances notificationAppliances;

        public SecondaryPower()
        {
            batteryCondition = new TestResult();
            loadVoltage = new TestResult();
            dischargeTest = new TestResult();
            chargerTest = new TestResult();
            specificGravity = new TestResult();
            remoteAnnunciators = new TestResult();
            transientSuppressors = new TestResult();
            notificationAppliances = new NotificationAppliances();
        }
    }

    [Serializable]
    public class NotificationAppliances
    {
        public TestResult audible;
        public TestResult visible;

        public NotificationAppliances()
        {
            audible = new TestResult();
            visible = new TestResult();
        }
    }

    /// <summary>
    /// Visual, functional, comments and entity entries for one tested item; SecondaryPower and
    /// SystemTestInspections hold 17 of them between them (9 + 8).
    /// </summary>
    [Serializable]
    public class TestResult
    {
        public FeatureMap visual;
        public FeatureMap functional;
        public FeatureMap comments;
        public FeatureMap entity;
    }

    /// <summary>
    /// Each frequency is its own entry, so several can hold a value at once.
    /// </summary>
    [Serializable]
    public class ServiceFrequency
    {
        public FeatureMap weekly;
        public FeatureMap monthly;
        public FeatureMap quarterly;
        public FeatureMap semiAnnually;
        public FeatureMap annually;
        public FeatureMap otherFrequency;
    }

    [Serializable]
    public class ServiceOrganization
    {
        public FeatureMap name;
        public FeatureMap address;
        public FeatureMap representative;
        public FeatureMap licenceNo;
        public FeatureMap telephone;
    }

    /// <summary>
    /// Used for three loops in InspectionTesting, with quantity and styles.
    /// </summary>
    [Serializable]
    public class SignalingLineCircuitInfn
    {
        public FeatureMap quantity;
        public FeatureMap styles;
    }

    /// <summary>
    /// Thirteen DeviceCircuitInfn rows are created here, and the "other" row also has a description
    /// FeatureMap. firePumpRunning and firePumpRunning2 are separate objects.
    /// </summary>
    [Serializable]
    public class SupervisorySignalInitiatingDevice
    {
        public DeviceCircuitInfn buildingTemp;
        public DeviceCircuitInfn siteWaterTemp;
        public DeviceCircuitInfn siteWaterLevel;
        public DeviceCircuitInfn firePumpPower;
        public DeviceCircuitInfn firePumpRunning;
        public DeviceCircuitInfn firePumpRunning2;
        public DeviceCircuitInfn firePumpAutoPosition;
        public DeviceCircuitInfn firePumpControlTrouble;
        public DeviceCircuitInfn generatorInAutoPosition;
        public DeviceCircuitInfn generatorControllerTrouble;
        public DeviceCircuitInfn generatorEngineRunning;
        public DeviceCircuitInfn switchTransfer;
        public DeviceCircuitInfn otherSupervisorySignalInitiatingDevice;
        public FeatureMap otherSupervisorySignalInitiatingDeviceDesc;

        public SupervisorySignalInitiatingDevice()
        {
            buildingTemp = new DeviceCircuitInfn();
            siteWaterTemp = new DeviceCircuitInfn();
            siteWaterLevel = new DeviceCircuitInfn();
            firePumpPower = new DeviceCircuitInfn();
            firePumpRunning = new DeviceCircuitInfn();
            firePumpRunning2 = new DeviceCircuitInfn();
            firePumpAutoPosition = new DeviceCircuitInfn();
            firePumpControlTrouble = new DeviceCircuitInfn();
            generatorInAutoPosition = new DeviceCircuitInfn();
            generatorControllerTrouble = new DeviceCircuitInfn();
            generatorEngineRunning = new DeviceCircuitInfn();
            switchTransfer = new DeviceCircuitInfn();
            otherSupervisorySignalInitiatingDevice = new DeviceCircuitInfn();
        }
    }

    /// <summary>
    /// Five entries; used only by InspectionTesting, and distinct from SystemPwrSupplySecondary.
    /// </summary>
    [Serializable]
    public class SystemPowerSupplySecondary
    {
        public FeatureMap storageBatteryAmpHrRating;
        public FeatureMap ampHrToOperateSystem;
        public FeatureMap calculateCapacity;
        public FeatureMap engineDrivenGenerator;
        public FeatureMap locationFuelStorage;
    }

    /// <summary>
    /// Eight tested items, each a TestResult created here.
    /// </summary>
    [Serializable]
    public class SystemTestInspections
    {
        public TestResult controlUnit;
        public TestResult interfaceEquipment;
        public TestResult lampsorLEDs;
        public TestResult fuses;
        public TestResult primaryPowerSupply;
        public TestResult troubleSignals;
        public TestResult disconnectSwitches;
        public TestResult groundFaultMonitoring;

        public SystemTestInspections()
        {
            controlUnit = new TestResult();
            interfaceEquipment = new TestResult();
            lampsorLEDs = new TestResult();
            fuses = new TestResult();
            primaryPowerSupply = new TestResult();
            troubleSignals = new TestResult();
            disconnectSwitches = new TestResult();
            groundFaultMonitoring = new TestResult();
        }
    }

    [Serializable]
    public class SystenmNotFunctionCorrectly
    {
        public FeatureMap systemRestoredToNormalOperation;
        public FeatureMap date;
        public FeatureMap time;
    }

    /// <summary>
    /// Only typeOfTransmission is created; the control unit and date entries stay at their
    /// defaults.
    /// </summary>
    [Serializable]
    public class TypeTranmission
    {
        public TypeOfTransmission typeOfTransmission;
        public FeatureMap controlUnitManufacturer;
        public FeatureMap modelNo;
        public FeatureMap softwareRev;
        public FeatureMap numOfCircuits;
        public FeatureMap circuitStyles;
        public FeatureMap lastDateSystemServicePerformed;
        public FeatureMap lastDateConfigurationRevised;

        public TypeTranmission()
        {
            typeOfTransmission = new TypeOfTransmission();
        }
    }

    /// <summary>
    /// Six transmission options as separate entries.
    /// </summary>
    [Serializable]
    public class TypeOfTransmission
    {
        public FeatureMap mcCulloh;
        public FeatureMap multiplex;
        public FeatureMap digital;
        public FeatureMap reversePriority;
        public FeatureMap rf;
        public FeatureMap otherTypeTransmission;
    }

    /// <summary>
    /// Record of completion of the conventional (MS510) panels: ten zones, so FillNFPAZonesAnnunciators
    /// adds Zone 1 to Zone 10 up to the list's capacity.
    /// </summary>
    [Serializable]
    public class RecordOfCompletionMS510 : RecordOfCompletion
    {
        /// <summary>
        /// This runs after the base constructor, so the base's empty list is discarded and replaced
        /// by a new one with Capacity 10 and Count 0. Capacity only presizes storage: an eleventh
        /// Add grows the list (to 20) rather than failing.
        /// </summary>
        public RecordOfCompletionMS510()
        {
            lstZoneInfn = new List<ZoneInformation>(10);
        }
    }

    /// <summary>
    /// The MS510 inspection and testing form, which differs from the base only in its zone list.
    /// </summary>
    [Serializable]
    public class InspectionTestingMS510 : InspectionTesting
    {
        public InspectionTestingMS510()
        {
            // The list is replaced the same way as in RecordOfCompletionMS510, while
            // lstUploadNFPAInfn keeps the base list with its default capacity.
            lstZoneInfn = new List<ZoneInformation>(10);
        }
    }
}
