/*
 * Declares an int-backed enum HelpID inside a class whose only member is an empty constructor.
 * Every member has an explicit number, and nothing in this file reads or converts those numbers.
 * The members fall into three runs. The first uses underscore names numbered 1 to 41 and 46 to
 * 126. The second uses joined-word names that restart at 1 and reuse numbers up to 136. The third
 * covers 128 to 144. C# lets members share a number, so many names are aliases: they compare
 * equal, and an int cast back to HelpID cannot tell which name it came from.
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
	public class HelpIDs9050
	{
		//constructor
		public HelpIDs9050()
		{
		}

		/************* PANELS APPLICATION HELP TOPICS  ******************/
		public enum HelpID
		{		
			
			/// <summary>
			/// No member is 0, so default(HelpID), or a HelpID field never assigned, holds a value
			/// that has no name here, and Enum.IsDefined returns false for it.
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
			/// <summary>
			/// The first run jumps from 41 to 46, so casting 42, 43, 44 or 45 to HelpID gives a
			/// value with no name in this enum.
			/// </summary>
			Global_Options  =  46,	
			Global_Options1  =  47	,	
			Global_Options2  =  48	,	
			Global_Options3  =  49,		
			Global_Options4  =  50,		
			Primary_Secondary_ANN_Bus  =  51	,		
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
			/// <summary>
			/// In this first run a numbered suffix gets its own number: Export is 84, Export1 is 85
			/// and Export2 is 86. The suffix never shares the base name's value.
			/// </summary>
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
			/// <summary>
			/// The first run ends at 126. The next member restarts the numbering at 1.
			/// </summary>
			Notifications_and_Approvals  =  126	,		

			/// <summary>
			/// PSToolsOverview equals Welcome1, and the rest of this run overlaps numbers already
			/// used above. For example, CentralStation = 11 equals Central_Station, so a value
			/// comparison cannot tell them apart.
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
			/// <summary>
			/// Three names hold 10 here: ConfiguringSystemInfo, EditingCustomerDetails and
			/// Configuring_System_Info.
			/// </summary>
			ConfiguringSystemInfo = 10,
			CommunicatorSettings = 11,
			/// <summary>
			/// CommunicatorSettings, CentralStation, DeletingCustomer and Central_Station all hold
			/// 11. Enum.ToString or Enum.GetName on 11 returns one of them, and .NET does not
			/// define which.
			/// </summary>
			CentralStation = 11,
			PrimaryCentralStation = 18,
			SecondaryCentralStation = 18,
			ConfiguringInputOutput = 21,
			Relay = 21,
			Zones = 21,
			SpecialZones = 21,
			/// <summary>
			/// Unlike the first run, the numbered suffixes here all share one value. NAC, NAC1,
			/// NAC2 and NAC3 are each 25, the same as NACs.
			/// </summary>
			NAC = 25,
			NAC1 = 25,
			NAC2 = 25,
			NAC3 = 25,
			/// <summary>
			/// Nine names in this run, plus General_System_Settings, hold 32. A C# switch rejects
			/// two case labels with the same constant, so only one of them can label a case in any
			/// single switch.
			/// </summary>
			ConfiguringGeneralSystemSettings = 32,
			Timers = 32,
			ClockFormat = 32,
			TroubleReminder = 32,
			WaterFlowDevicesSilenceable = 32,
			CanadianOptionEnabled = 32,
			LoopStyle = 32,
			DayLightSavings = 32,
			BannerDisplay = 32,
			/// <summary>
			/// These three names and ANNBUS all hold 46, which is also Global_Options.
			/// </summary>
			ConfiguringANNBUS = 46,
			ANNBUS = 46,
			ANNSPGOptions = 46,
			ANN80Options = 46,
			ANNBUSAddress = 51,
			SLCLoopSetup = 52,
			ViewingDevices = 53,
			TabularViewDetector = 55,
			GraphicalViewDetector = 56,
			AddingDevices = 54,
			EditingDevices = 57,
			DeletingDevices = 53,
			FindingDevices = 53,
			ViewingModules = 63,
			AddingModules = 64,
			EditingModules = 63,
			DeletingModules = 63,
			FindingModules = 63,
			/// <summary>
			/// SavetoDB holds 53, the same as ViewingDevices, DeletingDevices, FindingDevices and
			/// Detectors. SaveasTemplate holds 54, matching AddingDevices and Detectors1.
			/// </summary>
			SavetoDB = 53,
			SaveasTemplate = 54,
			VerifySetup = 73,
			TabularViewModule = 74,
			SimulationGraphical = 74,
			ChangingDownloadPassword = 79,
			UploadInformation = 75,
			WalkTestData = 76,
			HistoryData = 77,
			TroubleshootData = 78,
			ComparingConfiguration = 81,
			DatabaseBackup = 82,
			/// <summary>
			/// The names from ExportingConfiguration to PanelConnectionLost take 66 to 72. Those
			/// are the same numbers as Modules3 to Modules9, so each name here equals one of those
			/// members.
			/// </summary>
			ExportingConfiguration = 66,
			DeletingTemplate = 67,
			ViewingConnectionSettings = 68,
			ConnectDisconnecttoFirePanel = 69,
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
			RemovingPSToolsusingControlPanel = 85,	//uninstall				
			DownloadConfigurationData = 86,
			DatabaseMigrate = 87,
			ViewingMigrationInformation = 88,
			ModifyingCustomerDetails=89,
			ImportConfiguration = 90,
			DBRestore = 91,
			ConnectingtotheDatabase = 94,			
			/// <summary>
			/// Annledoptions holds 104, the same as Fire_Alarm_System_Information and
			/// FireAlarmSystemInformation.
			/// </summary>
			Annledoptions  =  104	,	
			ConfiguringNFPAReports = 101,
			ConfiguringRecordofCompletion = 102,
			ProtectedSiteInformation = 103,
			FireAlarmSystemInformation = 104,
			TypeofFireAlarmSystemorService =105,
			SystemSoftware = 106,
			SignalingLineCircuit = 107,
			SupervisorySignal =108,
			AlarmNotificationDevicesandCircuits=110,
			SystemPowerSupply = 111,
			Recordofsysteminstallationandsystemoperation=112,
			CertificationsandApprovals = 113,
			GeneralInformation = 114,
			TypeTransmission = 115,
			SignalingLineCircuits =116,
			AlarmNotificationAppliances = 117,
			SupervisorySignalInitiatingDevicesandCircuit = 118,
			SystemPowerSupplies = 119,
			NotificationsPriortoanyTesting = 120,
			SystemTestsandInspections=121,
			SecondaryPower = 122,
			CombinationSystems =123,
			EmergencyCommunicationEquipment = 124,
			SupervisingStationMonitoring = 125,
			NotificationandApprovals = 126,
			/// <summary>
			/// Nothing else in the enum holds 127, so this name is the only one Enum.GetName can
			/// return for that number.
			/// </summary>
			UploadingRelevantNFPAData = 127,
			/// <summary>
			/// These three names take 134 to 136. In the run below, the same numbers belong to
			/// PS_Tools_Failed_to_Download_Data_to_Panel, PS_Tools_Failed_to_Upload_Data_from_Panel
			/// and Verify_Secret_Code_Request_Denied.
			/// </summary>
			GeneratingNFPAReports = 134,
			GeneratetheRecordofCompletionreport = 135,
			GeneratetheInspectionandTestingReport = 136,

			/// <summary>
			/// The third run continues upward from 128. Apart from 134 to 136, each number in it
			/// has a single name.
			/// </summary>
			Configuration_Data  =  128,		
			Central_Station_Report  =  129,		
			Record_of_Completion  =  130,		
			Inspection_and_Testing_Report  =  131	,	
			Panel_Connection_Busy  =  132,		
			Panel_Connection_Lost  =  133,		
			PS_Tools_Failed_to_Download_Data_to_Panel  =  134,	
			PS_Tools_Failed_to_Upload_Data_from_Panel  =  135,	
			Verify_Secret_Code_Request_Denied  =  136,	
			Ring_Count_Error  =  137,
			Other_Events  =  138,	
			Documentation_Feedback = 139,	
			Lite_Connect = 140	,	
			Lite_Connect1 = 141	,	
			Lite_Connect2 = 142	,	
			Lite_Connect3 = 143	,	
			/// <summary>
			/// This is the highest value in the enum, 144. C# accepts the trailing comma after the
			/// last member.
			/// </summary>
			Lite_Connect4 = 144	,	
		
 
		}
	}
}
