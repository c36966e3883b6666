/*
 * Declares an int-backed enum HelpID inside a class whose only member is an empty constructor, and
 * gives each member an explicit number. The first run uses underscore names numbered 1 to 92,
 * skipping 17, 45 and 90. The second run mostly uses names ending in "old", numbered with four-
 * and five-digit values that begin with 11. A few small numbers in it fall back onto first-run
 * values. The third run uses joined-word names that mostly reuse the second run's numbers. Members
 * that share a number are aliases, and a value cast from int carries no trace of which name was
 * meant.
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
	public class HelpIds9200
	{
		//constructor
		public HelpIds9200()
		{
		}

		/************* PANELS APPLICATION HELP TOPICS  ******************/
		public enum HelpID
		{		
			/// <summary>
			/// No member is 0, so default(HelpID) matches no name, and Enum.IsDefined returns false
			/// for it.
			/// </summary>
			Welcome = 1,
			Installing_FS_Tools = 2, //installation
			System_Requirements = 3, //installation
			Uninstalling_FS_Tools = 4, //installation	
			Getting_Started = 5,		
			Customer_Screen = 6,		
			Adding_a_New_Customer = 7,
			Finding_a_Customer  =  8,		
			Editing_Customer_Details = 9,		
			Configuring_a_Fire_Panel_for_a_Customer  =  10,		
			Deleting_a_Customer_Record = 11,		
			Configuring_the_Fire_Panel = 12,
			Selecting_Configuration_Type = 13,
			Configuring_System_Info = 14,	
			Central_Station  =  15,		
			Primary_Secondary_Central_Station  =  16,//call # names must be same if 2 or more topics to belong to 1 call number		
			/// <summary>
			/// Numbering jumps from 16 to 18, leaving 17 unnamed. Later, PrimaryCentralStation and
			/// SecondaryCentralStation also hold 18.
			/// </summary>
			Relays_Zones  =  18,		
			NACs = 19,		
			General_System_Settings  =  20,			
			Global_Options  =  21,		
			Primary_Secondary_ANN_Bus  =  22,		
			Function_Keys  =  23,		
			SLC_Loop  =  24,		
			Detectors  =  25,		
			Modules  =  26,		
			Verify_Setup  =  27,		
			Simulation  =  28,	
			Upload_Information = 29,		
			Walktest_Data  =  30,		
			History_Data  =  31,		
			System_Status_Data  =  32,	
			Changing_Download_Password  =  33,	
			Delete_Template  =  34,		
			Compare_Configuration  =  35,	
			Database_Backup  =  36,		
			Restore_Backup  =  37,	
			Export  =  38,		
			Import  =  39,		
			Import_All  =  40,	
			Get_Write_Access  =  41,		
			Run_from_Database  =  42,		
			Last_Configuration_Date  =  43,		
			Upload_Download_Configuration_Data  =  44,	
			/// <summary>
			/// No member holds 45. ConfiguringANNBUS, declared further down, also holds 46.
			/// </summary>
			Download_Configuration_Data  =  46,	
			Upload_Configuration_Data  =  47,		
			Connection_Settings  =  48,	
			/// <summary>
			/// Here the numbered suffix gets its own value: 49 and 50 are distinct.
			/// </summary>
			USB_Connection_Settings  =  49,	
			USB_Connection_Settings1  =  50,
			Modem_Connection_Settings  =  51,		
			Transfer_database_TO  =  52,	
			Transfer_Database_FROM  =  53,	
			Configuring_Record_of_Completion  =  54,		
			Fire_Alarm_System_Information  =  55,		
			Type_of_Fire_Alarm_System  =  56,		
			System_Software  =  57,		
			Manual_and_Automatic_Initiating_Devices_and_Circuits  =  58	,	
			Supervisory_Signal  =  59,		
			Annunciators1  =  60,		
			Alarm_Notification_Devices_and_Circuits  =  61	,	
			System_Power_Supply  =  62	,	
			Record_of_System_Installation_and_System_Operation  =  63	,	
			Certifications_and_Approvals  =  64,	
			Configuring_Inspection_and_Testing  =  65,			
			General_Information  =  66,		
			Type_Transmission  =  67,		
			Alarm_Initiating_Devices_and_Circuit_Information  =  68,		
			Alarm_Notification_Appliances  =  69,		
			Supervisory_Signal_Initiating_Devices  =  70,		
			System_Power_Supplies  =  71,		
			Notifications_Prior_to_Testing  =  72,		
			System_Tests_and_Inspections  =  73,		
			Secondary_Power  =  74,		
			Combination_Systems  =  75,		
			Emergency_Communication_Equipment  =  76,		
			Supervising_Station_Monitoring  =  77,		
			Notifications_and_Approvals  =  78,		
			Device_Maintenance_Information  =  79,		
			Configuration_Data  =  80,		
			Central_Station_Report  =  81,		
			Record_of_Completion  =  82,		
			Inspection_and_Testing_Report  =  83	,	
			Panel_Connection_Busy  =  84,		
			Panel_Connection_Lost  =  85,		
			FS_Tools_Failed_to_Download_Data_to_Panel  =  86,		
			FS_Tools_Failed_to_Upload_Data_from_Panel  =  87,
			Verify_Secret_Code_Request_Denied  =  88,		
			Other_Events  =  89,
			/// <summary>
			/// No member holds 90, so a cast from 90 has no name here.
			/// </summary>
			Documentation_Feedback  =  91,	
			Protected_Site_Information1  =  92,	

			
			/// <summary>
			/// The second run starts at 111. Welcome1 shares that value with PSToolsOverview in the
			/// third run.
			/// </summary>
			Welcome1  = 111	,	
			Getting_Startedold  = 112,		
			Customer_Screenold  = 113,		
			Adding_a_New_Customerold  = 114,
			Finding_a_Customerold  =  115,		
			Editing_Customer_Detailsold  = 116,		
			Configuring_a_Fire_Panel_for_a_Customerold  =  117,		
			Deleting_a_Customer_Recordold  = 118,					
			Selecting_Configuration_Typeold  = 119,
			/// <summary>
			/// This 1110 is declared after 119 but sits below 1112 in value. Enum.GetValues sorts
			/// by value, not by declaration, so iterating the enum will not follow this listing.
			/// EditingCustomerDetails also holds 1110.
			/// </summary>
			Configuring_System_Infoold  = 1110,			
			/// <summary>
			/// These two names hold 11, a first-run number shared with Deleting_a_Customer_Record,
			/// not a four-digit value like their neighbours.
			/// </summary>
			CommunicatorSettings  =  11,	
			CentralStation  =  11,	
			Central_Station1  =  1112,		
			Central_Station2  =  1113,		
			Central_Station3  =  1114,		
			Central_Station4  =  1115,		
			Central_Station5  =  1116,		
			Central_Station6  =  1117,				
			/// <summary>
			/// Both names hold 18, the same as Relays_Zones in the first run.
			/// </summary>
			PrimaryCentralStation  =  18,
			SecondaryCentralStation  =  18,	
			Primary_Secondary_Central_Station1  =  1119,		
			Primary_Secondary_Central_Station2  =  1120,			
			Relays_Zonesold  =  1121,		
			Relays_Zones1  =  1122,		
			Relays_Zones2  =  1123,		
			Relays_Zones3  =  1124,	
			/// <summary>
			/// NAC holds 1125 by itself. NACs1 to NACs3 continue with their own values, 1126 to
			/// 1128.
			/// </summary>
			NAC  =  1125,	
			NACs1  = 1126	,	
			NACs2  = 1127,		
			NACs3  =  1128,	
			NAC_Operation  =  1129,	
			NAC_Operation1  =  1130,		
			NAC_Operation2  =  1131,			
			General_System_Settingsold  =  1132	,	
			General_System_Settings1  =  1133,		
			General_System_Settings2  =  1134,		
			General_System_Settings3  =  1135,		
			General_System_Settings4  =  1136,		
			General_System_Settings5  =  1137,		
			General_System_Settings6  =  1138,		
			General_System_Settings7  =  1139,		
			General_System_Settings8  =  1140,		
			General_System_Settings9  =  1141,
			Optional_Modules  =  1142,	
			Optional_Modules1  =  1143,	
			Optional_Modules2  =  1144,	
			/// <summary>
			/// ConfiguringANNBUS holds 46, equal to Download_Configuration_Data. The value 1146 has
			/// no name in this run; only the third run's ANNBUS, ANNSPGOptions and ANN80Options
			/// hold it.
			/// </summary>
			ConfiguringANNBUS  =  46,	
			Global_Options1  =  1147	,	
			Global_Options2  =  1148	,	
			Global_Options3  =  1149,		
			Global_Options4  =  1150,		
			Primary_Secondary_ANN_Busold  =  1151,			
			SLC_Loopold  =  1152	,		
			/// <summary>
			/// ViewingDevices and SavetoDB hold 53, equal to Transfer_Database_FROM. SaveasTemplate
			/// holds 54, equal to Configuring_Record_of_Completion.
			/// </summary>
			ViewingDevices  = 53,	
			SavetoDB  = 53	,			
			SaveasTemplate = 54	,		
			/// <summary>
			/// No name in this run holds 1153 or 1157, where Detectors and Detectors4 would fall.
			/// Detectors1 holds 1154, shared with AddingDevices.
			/// </summary>
			Detectors1  =  1154	,		
			Detectors2  =  1155,		
			Detectors3  =  1156,	
			/// <summary>
			/// EditingDevices holds 57, equal to System_Software. ViewingModules below holds 63,
			/// equal to Record_of_System_Installation_and_System_Operation.
			/// </summary>
			EditingDevices  = 57,	
			Detectors5  =  1158,		
			Detectors6  =  1159	,		
			Detectors7  =  1160,		
			Detectors8  =  1161	,		
			Detectors9  =  1162,			
			ViewingModules  = 63,	
			Modules1  =  1164,		
			Modules2  =  1165,		
			Modules3  =  1166,		
			Modules4  =  1167,		
			Modules5  =  1168,		
			Modules6  =  1169,		
			Modules7  =  1170,		
			Modules8  =  1171,		
			Modules9  =  1172,			
			Verify_Setupold  =  1173	,	
			/// <summary>
			/// GraphicalViewManual holds 74, equal to Secondary_Power, not 1174 like the names
			/// around it.
			/// </summary>
			GraphicalViewManual  = 74,	
			Upload_Informationold  =  1175	,	
			Walktest_Dataold  =  1176	,	
			History_Dataold  =  1177	,	
			System_Status_Dataold  =  1178	,	
			Changing_Download_Passwordold  =  1179,	
			Delete_Templateold  =  1180	,	
			Compare_Configurationold  =  1181	,	
			Database_Backupold  =  1182	,	
			Restore_Backupold  =  1183	,	
			Exportold  =  1184	,
			Export1  =  1185	,
			Export2  =  1186	,
			Importold  =  1187	,	
			Import_Allold  =  1188	,	
			Get_Write_Accessold  =  1189	,	
			Database_Migration  =  1190	,	
			View_Migrated_History_and_Walktest_Data  =  1191	,		
			Run_from_Databaseold  =  1192	,	
			Last_Configuration_Dateold  =  1193	,	
			/// <summary>
			/// Serial_Connection_Settings holds 11100, a five-digit value shared with
			/// ANN_LED_Options. Configuring_NFPA_Reports holds 11101, shared with
			/// ImportingAllConfigurations.
			/// </summary>
			Serial_Connection_Settings  =  11100	,			
			Configuring_NFPA_Reports  =  11101	,	
			/// <summary>
			/// Three names hold 11103: this one, GeneratingCentralSationReport and
			/// ProtectedSiteInformation.
			/// </summary>
			Protected_Site_Information  =  11103,
			Annunciators  =  11109,	
			/// <summary>
			/// This 11134 is also GeneratetheInspectionandTestingReport. Ring_Count_Error holds
			/// 11137, the largest value in the enum.
			/// </summary>
			PS_Tools_Failed_to_Download_Data_to_Panel  =  11134,	
			PS_Tools_Failed_to_Upload_Data_from_Panel  =  11135,	
			Ring_Count_Error  =  11137,

			/// <summary>
			/// The third run reuses second-run numbers. PSToolsOverview equals Welcome1, and
			/// UserProfile equals Customer_Screenold.
			/// </summary>
			PSToolsOverview = 111,
			PSToolsFeatures = 112,
			UserProfile = 113,
			LoggingOn = 114,
			Quitting = 115,
			AddingaNewCustomer = 116,
			DuplicatingCustomerRecord = 117,
			FindingCustomer = 118,
			ConfiguringFirePanelforCustomer = 119,
			/// <summary>
			/// EditingCustomerDetails holds 1110, equal to Configuring_System_Infoold.
			/// SelectingConfigurationType holds 1112, equal to Central_Station1.
			/// ConfiguringSystemInfo holds 1113, equal to Central_Station2.
			/// </summary>
			EditingCustomerDetails = 1110,
			DeletingCustomer = 1111,
			SelectingConfigurationType = 1112,
			ConfiguringSystemInfo = 1113,
			/// <summary>
			/// These four names and Relays_Zonesold all hold 1121.
			/// </summary>
			ConfiguringInputOutput = 1121,
			Relay = 1121,
			Zones = 1121,
			SpecialZones = 1121,
			/// <summary>
			/// Ten names here, plus General_System_Settingsold, hold 1132. A switch on HelpID can
			/// use only one of them as a case label.
			/// </summary>
			ConfiguringGeneralSystemSettings = 1132,
			Timers = 1132,
			ClockFormat = 1132,
			TroubleReminder = 1132,
			WaterFlowDevicesSilenceable = 1132,
			CanadianOptionEnabled = 1132,
			LoopStyle = 1132,
			DayLightSavings = 1132,
			PCPrinterInstalled = 1132,
			BannerDisplay = 1132,
			ConfiguringOptionalModules = 1142,
			ANNBUS = 1146,
			ANNSPGOptions = 1146,
			ANN80Options = 1146,
			ANNBUSAddress = 1151,
			SLCLoopSetup = 1152,
			/// <summary>
			/// TabularView, GraphicalView and FindingDevices share 1153, and no other member holds
			/// it.
			/// </summary>
			TabularView = 1153,
			GraphicalView = 1153,
			AddingDevices = 1154,
			DeletingDevices = 1158,
			FindingDevices = 1153,
			AddingModules = 1164,
			EditingModules = 1167,
			DeletingModules = 1168,
			FindingModules = 1163,
			VerifySetup = 1173,
			TabularViewManual = 1174,
			/// <summary>
			/// ChangingDownloadPassword holds 1159, equal to Detectors6.
			/// Changing_Download_Passwordold holds 1179, which TwoStageOperation shares.
			/// </summary>
			ChangingDownloadPassword = 1159,
			UploadInformation = 1160,
			WalkTestData = 1176,
			HistoryData = 1177,
			TroubleshootData = 1178,
			/// <summary>
			/// These four take 1164 to 1167, the same values as Modules1 to Modules4. 1164 is also
			/// AddingModules, and 1167 is also EditingModules.
			/// </summary>
			ComparingConfiguration = 1164,
			DatabaseBackup = 1165,
			ExportingConfiguration = 1166,
			DeletingTemplate = 1167,
			ViewingConnectionSettings = 1198,
			ConnectDisconnecttoFirePanel = 1199,
			/// <summary>
			/// DownloadConfigurationData holds 1186, equal to Export2.
			/// </summary>
			DownloadConfigurationData = 1186,
			UploadConfigurationInformationfromFirePanel = 1170,
			GeneratingReport = 1171,
			PanelConnectionLost = 1172,
			/// <summary>
			/// These names take 1173 to 1176. 1173 is also VerifySetup and Verify_Setupold, 1174 is
			/// TabularViewManual, 1175 is Upload_Informationold, and 1176 is WalkTestData and
			/// Walktest_Dataold.
			/// </summary>
			PSToolsFailedtoDownloadDatatoPanel = 1173,
			PSToolsFailedtoUploadDatafromPanel = 1174,
			RequestDeniedforVerifySecretCode = 1175,
			OtherFireAlarmSystemEvents = 1176,
			CodingSelection = 1177,
			TwoStageOperation = 1179,
			SynchronizedNACOperation = 1180,
			SystemRequirements = 1181,
			CompleteSetupversusCustomSetup = 1182, // setup type
			InstallingPSTools = 1183,
			RemovingPSToolsusingSetup = 1184, // uninstall
			RemovingPSToolsusingControlPanel = 1185,	//uninstall		
			/// <summary>
			/// ConnectingtotheDatabase holds 1193, equal to Last_Configuration_Dateold.
			/// DatabaseMigrate and ViewingMigrationInformation take 1188 and 1189, equal to
			/// Import_Allold and Get_Write_Accessold.
			/// </summary>
			ConnectingtotheDatabase = 1193,
			DatabaseMigrate = 1188,
			ViewingMigrationInformation = 1189,
			/// <summary>
			/// No other member holds 1196 or 1197.
			/// </summary>
			DifferenceInUploadDownload_upload = 1196,
			DifferenceInUploadDownload_Download = 1197,
			ANN_LED_Options = 11100,
			ImportingAllConfigurations = 11101,
			ViewingLastConfigurationDate = 11102,

			// New Central Station Report help
			GeneratingCentralSationReport = 11103,
			/// <summary>
			/// ConfiguringNFPAReports holds 11104, the same as FireAlarmSystemInformation below.
			/// ConfiguringRecordofCompletion holds 11105, the same as
			/// TypeofFireAlarmSystemorService.
			/// </summary>
			ConfiguringNFPAReports = 11104,
			ConfiguringRecordofCompletion = 11105,

			// NFPA Menu
			ProtectedSiteInformation = 11103,
			FireAlarmSystemInformation = 11104,
			TypeofFireAlarmSystemorService =11105,
			SystemSoftware = 11106,
			SignalingLineCircuit = 11107,
			SupervisorySignal =11108,
			AlarmNotificationDevicesandCircuits=11110,
			SystemPowerSupply = 11111,
			Recordofsysteinstallationandsystemoperation=11112,
			CertificationsandApprovals = 11113,

			// NFPA Report types
			ConfiguringInspectionandTesting =11114,
			/// <summary>
			/// GeneralInformation and ConfiguringInspectionandTesting both hold 11114.
			/// </summary>
			GeneralInformation = 11114,
			TypeTransmission = 11115,
			SignalingLineCircuits =11116,
			AlarmNotificationAppliances = 11117,
			SupervisorySignalInitiatingDevicesandCircuit = 11118,
			SystemPowerSupplies = 11119,
			NotificationsPriortoanyTesting = 11120,
			SystemTestsandInspections=11121,
			SecondaryPower = 11122,
			CombinationSystems =11123,
			EmergencyCommunicationEquipment = 11124,
			SupervisingStationMonitoring = 11125,
			NotificationandApprovals = 11126,
			/// <summary>
			/// After 11127, no member holds 11128 to 11131. Numbering resumes at 11132.
			/// </summary>
			UploadingRelevantNFPAData = 11127,
			GeneratingNFPAReports = 11132,
			GeneratetheRecordofCompletionreport = 11133,
			GeneratetheInspectionandTestingReport = 11134,
			

		}
	}
}
