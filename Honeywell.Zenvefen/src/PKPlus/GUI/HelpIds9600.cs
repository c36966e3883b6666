/*
 * Declares an int-backed enum HelpID inside a class whose only member is an empty constructor, and
 * gives each member an explicit number. The first run uses underscore names numbered 1 to 139 in
 * order, skipping only 45 and 46. The second run uses joined-word names numbered from 1 to 141. No
 * two names inside that run share a number, but most reuse a first-run number: SavetoDB = 53, for
 * example, equals Detectors. Only 45, 46, 140 and 141 belong to second-run names alone.
 */
using System;
using System.Windows.Forms;


/************* CODING SELECTED THE CLASS NAME , change it if you need **********/

namespace Honeywell.Zenvefen.PKPlus.GUI
{
	/// <summary>
	/// Summary description for HelpIds.
	/// This File is Designed when there is the change of ID Modification is needed.
	/// We need to change only the Enum values right here.
	/// </summary>
	public class HelpIDs9600
	{
		//constructor
		public HelpIDs9600()
		{
		}

		/************* PANELS APPLICATION HELP TOPICS  ******************/
		public enum HelpID
		{						
			/// <summary>
			/// No member is 0, so default(HelpID) has no name here, and Enum.IsDefined returns
			/// false for it.
			/// </summary>
			Welcome1  = 1	,	
			Getting_Started  = 2,		
			Customer_Screen  = 3,		
			Adding_a_New_Customer = 4,
			Finding_a_Customer  =  5,		
			Editing_Customer_Details = 6,		
			Configuring_a_Fire_Panel_for_a_Customer  =  7,		
			Deleting_a_Customer_Record = 8,					
			Selecting_Configuration_Type = 9,
			Configuring_System_Info = 10,	
			Central_Station  =  11,	
			Central_Station1  =  12,		
			Central_Station2  =  13,		
			Central_Station3  =  14,		
			Central_Station4  =  15,		
			Central_Station5  =  16,		
			Central_Station6  =  17,				
			Primary_Secondary_Central_Station  =  18,	
			Primary_Secondary_Central_Station1  =  19,		
			Primary_Secondary_Central_Station2  =  20,			
			Relays_Zones  =  21,		
			Relays_Zones1  =  22,		
			Relays_Zones2  =  23,		
			Relays_Zones3  =  24,	
			NACs  =  25,	
			NACs1  = 26	,	
			NACs2  = 27,		
			NACs3  =  28,	
			NAC_Operation  =  29,	
			NAC_Operation1  =  30,		
			NAC_Operation2  =  31,			
			General_System_Settings  =  32	,	
			General_System_Settings1  =  33,		
			General_System_Settings2  =  34,		
			General_System_Settings3  =  35,		
			General_System_Settings4  =  36,		
			General_System_Settings5  =  37,		
			General_System_Settings6  =  38,		
			General_System_Settings7  =  39,		
			General_System_Settings8  =  40,		
			General_System_Settings9  =  41,
			Optional_Modules  =  42,	
			Optional_Modules1  =  43,	
			Optional_Modules2  =  44,	
			/// <summary>
			/// The first run goes from 44 straight to 47. No underscore name holds 45 or 46.
			/// </summary>
			Global_Options1  =  47	,	
			Global_Options2  =  48	,	
			Global_Options3  =  49,		
			Global_Options4  =  50,		
			Primary_ANN_Bus  =  51	,		
			SLC_Loop  =  52	,		
			Detectors  =  53	,		
			Detectors1  =  54,		
			Detectors2  =  55,		
			Detectors3  =  56,	
			Detectors4  =  57,	
			Detectors5  =  58,		
			Detectors6  =  59	,		
			Detectors7  =  60,		
			Detectors8  =  61	,		
			Detectors9  =  62,			
			Modules  =  63,	
			Modules1  =  64,		
			Modules2  =  65,		
			Modules3  =  66,		
			Modules4  =  67,		
			Modules5  =  68,		
			Modules6  =  69,		
			Modules7  =  70,		
			Modules8  =  71,		
			Modules9  =  72,			
			Verify_Setup  =  73	,	
			Simulation  = 74,	
			Upload_Information  =  75	,	
			Walktest_Data  =  76	,	
			History_Data  =  77	,	
			System_Status_Data  =  78	,	
			Changing_Download_Password  =  79,	
			Delete_Template  =  80	,	
			Compare_Configuration  =  81	,	
			Database_Backup  =  82	,	
			Restore_Backup  =  83	,	
			Export  =  84	,
			Export1  =  85	,
			Export2  =  86	,
			Import  =  87	,	
			Import_All  =  88	,	
			Get_Write_Access  =  89	,	
			Database_Migration  =  90	,	
			View_Migrated_History_and_Walktest_Data  =  91	,	
			Run_from_Database  =  92	,	
			Last_Configuration_Date  =  93	,	
			Upload_Download_Configuration_Data  =  94	,	
			Download_Configuration_Data  =  95	,	
			Upload_Configuration_Data  =  96	,	
			Connection_Settings  =  97	,	
			USB_Connection_Settings  =  98	,
			Modem_Connection_Settings  =  99	,		
			Serial_Connection_Settings  =  100	,			
			Configuring_NFPA_Reports  =  101	,	
			Configuring_Record_of_Completion  =  102	,		
			Protected_Site_Information  =  103	,		
			Fire_Alarm_System_Information  =  104	,		
			Type_of_Fire_Alarm_System  =  105	,		
			System_Software  =  106	,		
			Manual_and_Automatic_Initiating_Devices_and_Circuits  =  107	,	
			Supervisory_Signal  =  108	,		
			Annunciators  =  109	,		
			Alarm_Notification_Devices_and_Circuits  =  110	,	
			System_Power_Supply  =  111	,	
			Record_of_System_Installation_and_System_Operation  =  112	,	
			Certifications_and_Approvals  =  113	,		
			General_Information  =  114	,		
			Type_Transmission  =  115	,		
			Alarm_Initiating_Devices_and_Circuit_Information  =  116	,		
			Alarm_Notification_Appliances  =  117	,		
			Supervisory_Signal_Initiating_Devices  =  118	,		
			System_Power_Supplies  =  119	,		
			Notifications_Prior_to_Testing  =  120	,		
			System_Tests_and_Inspections  =  121	,		
			Secondary_Power  =  122	,		
			Combination_Systems  =  123	,		
			Emergency_Communication_Equipment = 124	,		
			Supervising_Station_Monitoring  =  125	,		
			Notifications_and_Approvals  =  126	,		
			/// <summary>
			/// 127 also belongs to SignalingLineCircuits in the second run.
			/// </summary>
			Device_Maintenance_Information  =  127	,		
			Configuration_Data  =  128	,		
			Central_Station_Report  =  129	,		
			Record_of_Completion  =  130	,		
			Inspection_and_Testing_Report  =  131	,	
			Panel_Connection_Busy  =  132	,		
			Panel_Connection_Lost  =  133	,		
			PS_Tools_Failed_to_Download_Data_to_Panel  =  134	,	
			PS_Tools_Failed_to_Upload_Data_from_Panel  =  135	,	
			Verify_Secret_Code_Request_Denied  =  136	,	
			Ring_Count_Error  =  137	,	
			Other_Events  =  138	,	
			/// <summary>
			/// The first run ends at 139, which GeneratingNFPAReports also holds.
			/// </summary>
			Documentation_Feedback = 139	,

			/// <summary>
			/// Numbering restarts at 1, so PSToolsOverview equals Welcome1 and CentralStation = 15
			/// equals Central_Station5. Enum.GetName on a shared value returns one of the two
			/// names, and .NET does not define which.
			/// </summary>
			PSToolsOverview = 1,
			PSToolsFeatures = 2,
			UserProfile = 3,
			LoggingOn = 4,
			Quitting = 5,
			AddingaNewCustomer = 6,
			DuplicatingCustomerRecord = 7,
			FindingCustomer = 8,
			ConfiguringFirePanelforCustomer = 9,
			EditingCustomerDetails = 10,
			DeletingCustomer = 11,
			SelectingConfigurationType = 12,
			ConfiguringSystemInfo = 13,
			CommunicatorSettings = 14,
			CentralStation = 15,
			PrimaryCentralStation = 16,
			SecondaryCentralStation = 17,
			ConfiguringInputOutput = 18,
			Relay = 19,
			Zones = 20,
			SpecialZones = 21,
			NAC = 22,
			ConfiguringGeneralSystemSettings = 23,
			Timers = 24,
			ClockFormat = 25,
			TroubleReminder = 26,
			WaterFlowDevicesSilenceable = 27,
			CanadianOptionEnabled = 28,
			LoopStyle = 29,
			DayLightSavings = 30,
			PCPrinterInstalled = 31,
			BannerDisplay = 32,
			ConfiguringOptionalModules = 33,
			ConfiguringANNBUS = 34,
			ANNBUS = 35,
			ANNSPGOptions = 36,
			ANN80Options = 37,
			/// <summary>
			/// This run skips 38. ANNBUSAddress holds 39, equal to General_System_Settings7.
			/// </summary>
			ANNBUSAddress = 39,

			SLCLoopSetup = 40,
			ViewingDevices = 41,
			TabularView = 42,
			GraphicalView = 43,
			AddingDevices = 44,
			/// <summary>
			/// EditingDevices holds 45 and DeletingDevices holds 46, numbers that no first-run name
			/// uses.
			/// </summary>
			EditingDevices = 45,
			DeletingDevices = 46,
			FindingDevices = 47,
			ViewingModules = 48,
			AddingModules = 49,
			EditingModules = 50,
			DeletingModules = 51,
			FindingModules = 52,
			SavetoDB = 53,
			SaveasTemplate = 54,
			VerifySetup = 55,
			/// <summary>
			/// This run skips 56, so Detectors3 is the only name for it.
			/// </summary>
			TabularViewManual = 57,
			GraphicalViewManual = 58,
			ChangingDownloadPassword = 59,
			UploadInformation = 60,
			WalkTestData = 61,
			HistoryData = 62,
			TroubleshootData = 63,
			ComparingConfiguration = 64,
			DatabaseBackup = 65,
			ExportingConfiguration = 66,
			DeletingTemplate = 67,

			/// <summary>
			/// These values are declared out of numeric order. Enum.GetValues returns members
			/// sorted by value, so 106 and 107 come after 105, not before 86.
			/// </summary>
			ViewingConnectionSettings = 106,
			ConnectDisconnecttoFirePanel = 107,
			/// <summary>
			/// DownloadConfigurationData holds 86, equal to Export2. The names that follow take 70
			/// to 77, equal to Modules7 through History_Data. This run has no name for 68, 69 or
			/// 78.
			/// </summary>
			DownloadConfigurationData = 86,
			UploadConfigurationInformationfromFirePanel = 70,
			GeneratingReport = 71,
			PanelConnectionLost = 72,
			PSToolsFailedtoDownloadDatatoPanel = 73,
			PSToolsFailedtoUploadDatafromPanel = 74,
			RequestDeniedforVerifySecretCode = 75,
			OtherFireAlarmSystemEvents = 76,
			CodingSelection = 77,
			TwoStageOperation = 79,
			SynchronizedNACOperation = 80,
			SystemRequirements = 81,
			CompleteSetupversusCustomSetup = 82, // setup type
			InstallingPSTools = 83,
			RemovingPSToolsusingSetup = 84, // uninstall
			RemovingPSToolsusingControlPanel = 85,	//uninstall	
	
			/// <summary>
			/// USBSettings to RingCountError take 87 to 90, equal to Import, Import_All,
			/// Get_Write_Access and Database_Migration. RingCountError is 90, while
			/// Ring_Count_Error is 137, so the two names do not compare equal.
			/// </summary>
			USBSettings = 87,
			ModemSettings = 88,
			SerialPortSettings = 89,
			RingCountError = 90,

			/// <summary>
			/// DatabaseMigrate holds 101, equal to Configuring_NFPA_Reports, and is declared ahead
			/// of the smaller 92 to 97.
			/// </summary>
			DatabaseMigrate = 101,
			ViewingMigrationInformation = 92,
			ModifyingCustomerDetails=93,	
			ImportConfiguration = 94,
			DBRestore = 95,
			AddingCustomer = 96,
			ConnectingtotheDatabase = 97,

			DifferenceInUploadDownload_upload = 104,
			DifferenceInUploadDownload_Download = 105,

			ViewingLastConfigurationDate = 108,
			ImportingAllConfigurations = 109,
			GeneratingCentralStationReport = 110,
			ConfiguringNFPAReports = 111,
			ConfiguringRecordofCompletion = 112,
			ProtectedSiteInformation = 113,
			FireAlarmSystemInformation = 114,
			TypeofFireAlarmSystemorService =115,
			SystemSoftware = 116,
			SignalingLineCircuit = 117,
			SupervisorySignal =118,
			/// <summary>
			/// This run skips 119, so System_Power_Supplies is the only name for it.
			/// </summary>
			AlarmNotificationDevicesandCircuits=120,
			SystemPowerSupply = 121,
			Recordofsysteminstallationandsystemoperation=122,
			CertificationsandApprovals = 123,

						// NFPA Report types
			ConfiguringInspectionandTesting = 124,
			GeneralInformation = 125,
			TypeTransmission = 126,
			SignalingLineCircuits =127,
			AlarmNotificationAppliances = 128,
			SupervisorySignalInitiatingDevicesandCircuit = 129,
			SystemPowerSupplies = 130,
			NotificationsPriortoanyTesting = 131,
			SystemTestsandInspections=132,
			SecondaryPower = 133,
			CombinationSystems =134,
			EmergencyCommunicationEquipment = 135,
			SupervisingStationMonitoring = 136,
			NotificationandApprovals = 137,
			/// <summary>
			/// This 138 is the same value as Other_Events.
			/// </summary>
			UploadingandViewRelevantNFPAData = 138,	
			GeneratingNFPAReports = 139,
			GeneratetheRecordofCompletionreport = 140,
			/// <summary>
			/// 140 and 141 have no first-run counterpart. This is the largest value in the enum.
			/// </summary>
			GeneratetheInspectionandTestingReport = 141
			
		}
	}
}
