/*
 * Numeric identifiers for help topics, held in the HelpID enum, which is nested in HelpIds and so
 * is named HelpIds.HelpID. Members are grouped by the section comments, but their values are set
 * by hand and do not follow declaration order. Some values are unused and one value is shared by
 * two names.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Holds nothing but an empty constructor; it serves only as the enclosing type for HelpID.
    /// </summary>
    public class HelpIds
    {
        public HelpIds()
        {
        }

        /// <summary>
        /// Values 13, 23, 32, 35, 36, 48, 49 and 84 are unused, and 31 is used twice. Any new
        /// member needs an explicit value checked against the whole list.
        /// </summary>
        public enum HelpID
        {
            //Introduction
            SystemRequirements =1,
            CompleteversusCustomSetup = 2,
            InstallingPSTools = 3,
            RemovingPSTools = 4,
            RemovingPSToolsusingSetup = 5,
            RemovingPSToolsusingControlPanel = 6,


            //Customer manager
            UserProfile = 7,
            LoggingOn = 8,
            ChangingDownloadPassword = 9,
            Quitting = 10,

            AddingCustomers = 11,
            AddingNewCustomer = 12,
            /// <summary>
            /// Out of sequence: a member added below this one without an initializer would get 93,
            /// which Relay already uses.
            /// </summary>
            DuplicatingCustomer = 92,
            FindingCustomer = 14,

            ConfiguringFirePanelforCustomer = 15,
            EditingCustomerDetails = 16,
            DeletingCustomer = 17,

            ConfiguringFirePanels = 18,
            SelectingConfigurationType = 19,
            ConfiguringInput_Output = 20,
            Zones = 21,
            NACs = 22,
            Relay = 93,

            ConfiguringOptionModules = 24,


            //Reporting
            Reporting = 25,
            CentralStation = 26,
            PrimaryCS = 27,
            PrimaryCentralStationContinued = 28,
            SSecondaryCentralStation = 29,


            ConfiguringANNBUS = 30,

            ANNBUSOptions = 31,


            /// <summary>
            /// Equal to ANNBUSOptions. The two compare equal, one switch cannot have case labels
            /// for both, and converting 31 to a name may give either one.
            /// </summary>
            ANNSPG =31,                  
            ANNRLY = 89,

            ANN80 =33,


            ConfiguringSystemSetup = 34,
            ClockFormat = 90,
            Banner = 91,
            Timers = 37,
            DayLightSavings = 38,
            Others = 39,

        
            SavetoDB = 40,
            SaveasTemplate = 41,
            UploadedData = 42,
            HistoryData = 43,
            WalkTestData = 44,
            TroubleshootData = 45,

            SystemStatus = 46,
        
            TimeDateInformation = 47,


            CompareConfiguration = 50,
            DatabaseBackup = 51,

            ExportConfiguration = 52,
            ImportConfiguration = 53,
            DeleteTemplate = 54,

            GenerateReport = 55,

            //USBToolbox
            UploadDownloadConfigData = 72,
            ConnectionSettings = 73,
            ModemSettings = 74,
            ConnectDisconnecttoFirePanel = 75,
            DownloadConfigDatatoFirePanel = 76,
            UploadConfigInfofromFirePanel = 77,
            ingCountError = 78,
            USBSettings = 79,


            //Troubleshooting
            Troubleshooting = 56,
            UnabletoDetectPanelUSBDevice = 57,
            PanelConnectionLost = 58,
            PSToolsFailedtoDownloadDatatoPanel = 59,
            RequestDeniedforVerifySecretCode = 60,
            ZonesinOpenCircuit = 61,
            ZonesinShort = 62,
            DownloadCannotbePerformed = 63,
            NACsinOpenCircuit = 64,
            NACsinShort = 65,
            OtherFireAlarmSystemEvents = 66,

            //Appendix          
            Appendix = 67,
            ZoneTypesandActionWhenActivated = 68,
            CodingSelection = 69,
            TwoStageOperation = 70,
            Synchronization = 71,

            
           


            ModifyingCustomerDetails = 80,

            DBRestore = 81,
            ServiceTerminal = 82,
            ANNAudio_25_50ZS = 83,
            phoneline1 = 85,
            ConnectingtotheDatabase = 86,
            ConnectingtotheDatabase_Server = 87,
            ConnectingtotheDatabase_Client = 88,
            Viewing_Last_Configuration_date = 94,
            Import_all_configuration = 95,
            
            

            //NFPA 72 

            GeneratingCentralStationReport = 96,
            ConfiguringNFPAReports = 97,
            ConfiguringRecordofCompletion = 98,


            ProtectedSiteInformation = 99,
            FireAlarmSystemInformation = 100,
            TypeofFireAlarmSystemorService = 101,
            SystemSoftware = 102,

            SupervisorySignal = 104,

            Annunciators = 105,
            AlarmNotificationDevicesandCircuits = 106,
            SystemPowerSupply = 107,

            Recordofsysteminstallationandsystemoperation = 108,
            CertificationsandApprovals = 109,
            ConfiguringInspectionandTesting = 110,
            GeneralInformation = 111,
            TypeTransmission = 112,
            ZoneIT = 113,

            


            /// <summary>
            /// Fills the 103 gap between SystemSoftware (102) and SupervisorySignal (104), although
            /// it is declared after 113.
            /// </summary>
            ZonesROC = 103,
            AlarmNotificationAppliances = 114,
            SupervisorySignalInitiatingDevicesandCircuit = 115,
            SystemPowerSupplies = 116,
            NotificationsPriortoanyTesting = 117,
            SystemTestsandInspections = 118,
            SecondaryPower = 119,
            CombinationSystems = 120,
            EmergencyCommunicationEquipment = 121,
            SupervisingStationMonitoring = 122,
            NotificationandApprovals = 123,

            GeneratingNFPAReports = 124,
            GeneratetheRecordofCompletionreport = 125,
            GeneratetheInspectionandTestingReport = 126,
  





        }

    }
}
