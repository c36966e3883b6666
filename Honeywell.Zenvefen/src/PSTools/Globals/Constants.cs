/*
 * Collects the enumerations, buffer sizes, byte offsets and user-facing message text that the rest
 * of the tool shares. Most numbers are const, so C# copies their values into each assembly that
 * uses them, and a changed value takes effect there only after a rebuild. The arrays and the later
 * strings are static fields instead, read and changed at run time. Several values depend on each
 * other: the control module range constants bound a run of DeviceTypeCodes, EDeviceIds casts four
 * DeviceTypeCodes members, and the SLC block ids are computed from slc_DataBlocks_PerLoop. Enum
 * members without explicit values take their position, so inserting or reordering members
 * renumbers those after them.
 */
using System;

namespace Honeywell.Zenvefen.PSTools.Globals
{
    public class Constants
    {
        #region Enumeration

        /// <summary>
        /// Explicit values in no order: 1, 2 and 4 are the only named numbers. Casting any other
        /// stored number to this enum gives an unnamed value, not an exception.
        /// </summary>
        public enum phoneline
        
        {
            Touch_Tone = 2,
            Rotary67_33 = 4,
            Rotary62_38 = 1
        }
        /// <summary>
        /// Implicit values 0, 1 and 2, while PanelNames gives the same names 50, 200 and 1000. So
        /// (int)PanelTypes.ES200 is 1 but (int)PanelNames.ES200 is 200, and converting between the
        /// two enums must match by name, not by number.
        /// </summary>
        public enum PanelTypes
        {
            ES50,
            ES200,
            ES1000
        }

        /// <summary>
        /// Each value equals the number in its name, for example Version42 is 42, so a version read
        /// as an integer casts straight across. Numbers between named ones, such as 41, cast to
        /// unnamed values.
        /// </summary>
        public enum PanelVersion
        {
            Version40 = 40,
            Version42 = 42,
            Version43 = 43,
            Version50 = 50,
            Version51 = 51

        }
        public enum PanelNames
        {
            ES1000 = 1000,
            ES200 = 200,
            ES50 = 50,
        }

        public enum Device
        {
            Detector = 1,
            Module = 2
        }
        public enum Sensitivity
        {
            Low = 0,
            Medium = 1,
            High = 2
        }

        /// <summary>
        /// None has a different number in each event enum (3 here, 1 in HeatEvents, 2 in COEvents),
        /// so a raw None value cannot be compared across these enums.
        /// </summary>
        public enum PhotoEvents
        {
            Alarm = 0,
            Supervisory = 1,
            Supervisory_AR = 2,
            None = 3
        }

        public enum HeatEvents
        {
            Alarm = 0,
            None = 1
        }

        public enum COEvents
        {
            Alarm = 0,
            Supervisory = 1,
            None = 2
        }

        /// <summary>
        /// Five members, the count held in slc_Device_Sub_Types. PhotoCODeviceSubTypes keeps
        /// Composite and CO at 0 and 1 but puts Photo at 2, so 2 means Heat here and Photo there.
        /// </summary>
        public enum DeviceSubTypes
        {
            Composite = 0,
            CO = 1,
            Heat = 2,
            Photo = 3,
            Unused = 4
        }

        public enum PhotoCODeviceSubTypes
        {
            Composite = 0,
            CO = 1,
            Photo = 2,
            Unused1 = 3,
            Unused2 = 4
        }

        public enum DeviceEnabled
        {
            DEVICE_ENABLED = 0,
            DEVICE_DISABLED_BY_PROG = 1,
            DEVICE_DISABLED_BY_ZONE = 2
        }
        /// <summary>
        /// Explicit codes from 4 to 88 with gaps; a number in a gap, such as 5, has no name.
        /// </summary>
        public enum FireCOTypeCodes
        {
            PhotoAlarm = 4,
            HeatAlarm = 8,
            COAlarm = 14,
            PhotoSupv = 16,
            PhotoSupvAR = 18,
            COSupv = 20,
            None = 88
        }
        /// <summary>
        /// Members count up from MON_PULL_STATION = 0 until CON_FUTURE_1 restarts the count at 78,
        /// and UNUSED_TYPE is fixed at 88. EDeviceIds and the
        /// idControlModuleStart/idControlModuleEnd bounds rely on these positions. A member
        /// inserted above DET_MULT_FIRE_CO moves the four EDeviceIds values, and one inserted among
        /// the control modules pushes CON_24V_RESET past 87.
        /// </summary>
        public enum DeviceTypeCodes
        {
            MON_PULL_STATION,
            // User defined
            MON_USER_DEFINED_1,
            // Monitor (Sprinkler)
            MON_WATERFLOW,
            // User defined
            MON_USER_DEFINED_2,
            // Photo
            DET_SMOKE_PHOTO,
            // User defined
            DET_USER_DEFINED_1,
            //Ion
            DET_SMOKE_ION,
            //User defined
            DET_USER_DEFINED_2,
            //Heat
            DET_HEAT_ANALOG,
            //User defined
            DET_USER_DEFINED_3,
            //Photo Duct
            DET_SMOKE_DUCT_P,
            //User defined
            DET_USER_DEFINED_4,
            //Photo_Heat_Comp
            DET_PHOTO_HEAT,
            //User defined
            DET_USER_DEFINED_5,
            //Carbon Monoxide (CO)
            DET_CO,
            //User defined
            DET_USER_DEFINED_6,
            //Duct
            DET_DUCT_SUPERV,
            //User defined
            DET_USER_DEFINED_7,
            //Photo w/ supervisory
            DET_PHOTO_SUPER_AUTO,
            //User defined
            DET_USER_DEFINED_8,
            //Carbon Monoxide (CO) Supervisory
            DET_CO_SUPERV,
            //User defined
            DET_USER_DEFINED_9,
            //Photo Adaptive
            DET_PHOTO_ADAPT,
            //User defined
            DET_USER_DEFINED_10,
            //Photo Beam
            DET_PHOTO_BEAM,
            //User defined
            DET_USER_DEFINED_11,
            //Multicriteria Fire CO
            DET_MULT_FIRE_CO,
            //User defined
            DET_USER_DEFINED_12,
            //Photo CO
            DET_PHOTO_CO,
            //User defined
            DET_USER_DEFINED_13,
            //Photo Supervisory
            PHOTO_SUPERVISORY,
            //User defined
            DET_USER_DEFINED_14,
            //High Heat
            HIGH_HEAT,
            //User defined
            DET_USER_DEFINED_15,
            //Future 7
            DET_FUTURE_7,
            //User defined
            DET_USER_DEFINED_16,
            //Monitor
            MON_MONITOR,
            //User defined
            MON_USER_DEFINED_3,
            //Future 1
            MON_FUTURE_1,
            //User defined
            MON_USER_DEFINED_4,
            //Conventional Smoke
            MON_SMOKE_CONVEN,
            //User defined
            MON_USER_DEFINED_5,
            //Heat Detector
            MON_HEAT_DETECT ,
            //User defined
            MON_USER_DEFINED_6,
            //Medical Alert
            MON_MEDIC_ALERT,
            //User defined
            MON_USER_DEFINED_7,
            //Hazard Alert
            MON_HAZARD_ALERT,
            //User defined
            MON_USER_DEFINED_8,
            //Tornado Alert
            MON_TORNADO_ALRT,
            //User defined
            MON_USER_DEFINED_9,
            //Phone
            MON_PHONE,
            //User defined
            MON_USER_DEFINED_10,
            //Tamper
            MON_TAMPER,
            //User defined
            MON_USER_DEFINED_11,
            //Supervisory 
            MON_SUPERVISORY,
            //User defined
            MON_USER_DEFINED_12,
            //Supervisory Auto
            MON_SUPER_AUTO,
            //User defined
            MON_USER_DEFINED_13,
            /// <summary>
            /// The entries from here on mostly have no label comment, but their codes still follow
            /// position: MON_HVAC_OVRRIDE is 58 and MON_CHARGER is 59.
            /// </summary>
            MON_HVAC_OVRRIDE,
            MON_CHARGER,
            //User defined            
            MON_USER_DEFINED_14,
            MON_TROUBLE_MON,
            MON_USER_DEFINED_15,
            MON_PROC_MON,
            MON_USER_DEFINED_16,
            //Process Monitor Auto 
            MON_PROCMON_AUTO,
            //User defined
            MON_USER_DEFINED_17,
            /// <summary>
            /// Counting on by position, MON_MNS_ACTIVE is 67, MON_ACK_SWITCH 69 and GW_WIRELESS 76.
            /// </summary>
            MON_MNS_ACTIVE,
            MON_USER_DEFINED_18,
            MON_ACK_SWITCH,
            MON_SIL_SWITCH,
            MON_RESET_SWITCH,
            MON_DRILL_SWITCH,
            MON_PAS_BYPASS,
            MON_HVAC_RESTART,
            MON_DRILL_SWITCH_AR,
            GW_WIRELESS,
            MON_FUTURE_5,
            MON_FUTURE_6,
            //start control modules
            CON_FUTURE_1 = 78,
            /// <summary>
            /// Continues from CON_FUTURE_1 = 78, so this run ends with CON_24V_RESET at 87, the
            /// value of idControlModuleEnd.
            /// </summary>
            CON_BELL_CIRCUIT,
            CON_HORN_CIRCUIT,
            CON_SOUNDERS,
            CON_RELAY_1FC,
            CON_STROBE_CKT,
            CON_CONTROL,
            CON_HVAC_SHUTDN,
            CON_HVAC_SHUTDN_NAC,
            CON_24V_RESET,
            //end control modules
            UNUSED_TYPE = 88,
            // Named by the module settings page (DeviceSettings.DeviceTypeChoice); last, so no code above moves.
            RemoteInputDevice
        }

        /// <summary>
        /// Three members, 0 to 2, the same count as int_AUX_Size.
        /// </summary>
        public enum AUXPower
        {
            AUX1 = 0,
            AUX2,
            AUX3
        }

        public enum AUXSettings
        {
            ClassA = 0,
            Resettable
        }

        /// <summary>
        /// Numbering starts at 1, so default(Communication), the value of an unset field of this
        /// type, is 0 and matches no member.
        /// </summary>
        public enum Communication
        {
            SerialPort = 1,
            Modem = 2,
            USB = 3,
            IP = 4
        }

        public enum CommunicationFormatType
        {
            ContactID = 1,
            SIA = 4
        }

        public enum CommunicationPath
        {
            Primary = 0,
            Secondary = 1
        }

        public enum CodedPattern
        {
            Steady = 0,
            Temporal_3 = 1,
            Temporal_4 = 2
        }
        public enum DeviceTypes
        {
            Detector = 1,
            InputModule = 2,
            ControlModule = 3
        }
        public enum FSCommunicationFormat
        {
            SIA8 = 0,
            SIA20 = 1,
            ContactID = 2,
        }

        /// <summary>
        /// Four keys, 0 to 3, the count also held in numberFunctionKeys.
        /// </summary>
        public enum FunctionKeys
        {
            Key1 = 0,
            Key2,
            Key3,
            Key4
        }
        public enum FunctionKeyOperations
        {
            Zones = 0,
            AllZones,
            NAC,
            RemoteSync,
            CCP
        }
        /// <summary>
        /// NAC1 to NAC4 take 0 to 3 and RemoteSync takes 4. In FunctionKeyOperations, RemoteSync is
        /// 3, so the two enums cannot be cast into each other by number.
        /// </summary>
        public enum FunctionKeyOperationsNACBits
        {
            NAC1 = 0,
            NAC2,
            NAC3,
            NAC4,
            RemoteSync
        }

        /// <summary>
        /// Counts on from 14, so SIA8 is 15 and SIA20 is 16. FSCommunicationFormat uses the same
        /// three names but numbers them 0 to 2 with ContactID last, so a value from one enum means
        /// something else in the other.
        /// </summary>
        public enum PSCommunicationFormat
        {
            ContactID = 14,
            SIA8,
            SIA20
        }

        public enum SounderBaseVolume
        {
            Low = 0,
            High
        }

        /// <summary>
        /// Values jump from 3 to 10, so 4 to 9 cast to unnamed members.
        /// </summary>
        public enum Version
        {
            InitialRelease = 1,
            SecondRelease = 2,
            ThirdRelease = 3,
            WenlockRelease = 10,
            ES1000Release = 11
        }

        /// <summary>
        /// Panel revision ids as stored in PanelRevisionId; REVISION_n is n.
        /// </summary>
        public enum PanelRevisions
        {
            REVISION_4 = 4,
            REVISION_5 = 5,
            REVISION_6 = 6,
            REVISION_7 = 7,
            REVISION_8 = 8,
            REVISION_9 = 9,
            REVISION_10 = 10
        }
        #endregion

        #region Constants


        /// <summary>
        /// Both bounds are inclusive and match DeviceTypeCodes: CON_FUTURE_1 is 78 and
        /// CON_24V_RESET is 87, ten control module codes in all.
        /// </summary>
        public const int idControlModuleStart = 78;
        public const int idControlModuleEnd = 87;

        public const int intStartThumbDriveDATABytes = 24;

        public const string strUploadDataSavedInDB = "Uploaded data saved.";
        public const string strCCPAlarmNetConnectionProgress = "Connection to Remote Server and CCP is in Progress...";
        public const string strIPconnectionSuccess = "Remote Connection is successfully established with Panel.";
        public const string strIPconnectionFailed = "Remote Connection is Failed";
        public const string strSavedConfigfExits = "Saved configuration exists in database. Do you want to overwrite it?";

        public const string strZoneValidation = "Zone number is not in Valid Range. Please Reenter.";
        public const string strPanelVersion40Message = "You are performing download to an older version of panel. Ethernet Fault time, Cellular fault time and Detectors with new detector types cannot be downloaded. Click Ok to Proceed";
        public const string strPanelVersion40MessageDACT = "You are performing download to an older version of panel. Ethernet Fault time and Cellular fault time cannot be downloaded. Click Ok to Proceed";
        public const string strPanelVersion40MessagePoint = "You are performing download to an older version of panel. Detectors with new detector types cannot be downloaded. Click Ok to Proceed";
        public const string strPanelVersion42Message = "You are performing download to an older version of panel. Detectors with latest detector types cannot be downloaded. Click Ok to Proceed";
        public const string strPanelVersion43Message = "You are performing download to an older version of panel. Detectors with latest detector types cannot be downloaded. Click Ok to Proceed";

        public const int slc_Points_ES50 = 50;
        public const int slc_Points_ES200 = 99;
        public const int slc_Points_ES1000 = 477;
        public const string FactoryConst = "Factory Default";
        public const string txtSave = "&Save";
        public const string txtRead = "&Read";
        public const string SavedConst = "Saved";
        public const string isFileExists = "Configuration File already Exists. Do you want to replace the existing configuration file with new File?";
        public const string thumbDriveNotfound = "Please select Thumb Drive to save the configuration file";
        public const string thumbDriveReadNotFound = "Please select Thumb Drive to read the configuration file";

        public const string selFile = "Configuration file is not selected";

        public const string thumbDriveNone = "Thumb drive not found. Please insert valid Thumb drive.";

        public const string thumbDriveFileName50 = "FS_50.cfg";
        public const string thumbDriveFileName200 = "FS_200.cfg";
        public const string thumbDriveFileName1000 = "FS_1000.cfg";
        public const int EndLoadCommand = 0x3022;

        public const int numberFunctionKeys = 0x4;

        public const int slc_Point_Struct_Size = 116;

        /// <summary>
        /// Loop 1 ids come out as 1 to 4 because the product is 0. Loops 2 and 3 add
        /// slc_DataBlocks_PerLoop (4) once and twice, giving 5 to 8 and 9 to 12, so block ids run
        /// on without gaps across the slc_Max_Loop loops.
        /// </summary>
        public const int slc_Point_Loop1_Det_Blk1 = slc_Point_Struct_Size * 0 + 1;
        public const int slc_Point_Loop1_Det_Blk2 = slc_Point_Struct_Size * 0 + 2;
        public const int slc_Point_Loop1_Mod_Blk1 = slc_Point_Struct_Size * 0 + 3;
        public const int slc_Point_Loop1_Mod_Blk2 = slc_Point_Struct_Size * 0 + 4;
        //Loop 2
        public const int slc_Point_Loop2_Det_Blk1 = slc_DataBlocks_PerLoop * 1 + 1;
        public const int slc_Point_Loop2_Det_Blk2 = slc_DataBlocks_PerLoop * 1 + 2;
        public const int slc_Point_Loop2_Mod_Blk1 = slc_DataBlocks_PerLoop * 1 + 3;
        public const int slc_Point_Loop2_Mod_Blk2 = slc_DataBlocks_PerLoop * 1 + 4;
        //Loop 3
        public const int slc_Point_Loop3_Det_Blk1 = slc_DataBlocks_PerLoop * 2 + 1;
        public const int slc_Point_Loop3_Det_Blk2 = slc_DataBlocks_PerLoop * 2 + 2;
        public const int slc_Point_Loop3_Mod_Blk1 = slc_DataBlocks_PerLoop * 2 + 3;
        public const int slc_Point_Loop3_Mod_Blk2 = slc_DataBlocks_PerLoop * 2 + 4;

        public const int errorCodeInvalidPanelType = 5;

        public const string strWrongPanelConnected = "Please select correct panel and try again.";
        public const string strWrongConfigFile = "Invalid Configuration File";
        //for Serial Port changes 

        public const int slc_default_PacketData_Size = 3;

        // CCP//CLIP
        public const int slc_actual_PacketData_Size = 3;

        //There are 4 data blocks per slc loop. 3 loops.

        //Device Block1 + Device Block 2
        public const int slc_Point_Device_Blk1_Size = 79;
        /// <summary>
        /// Together with Blk1 this sums to slc_Point_Device_Blk_Size: 79 + 80 = 159.
        /// </summary>
        public const int slc_Point_Device_Blk2_Size = 80;
        //Device Block Size 159
        public const int slc_Point_Device_Blk_Size = 159;

        public const int slc_Device_Sub_Types = 5;


        /// <summary>
        /// Two names for the same 21-byte description length; if one changes, the other must change
        /// with it.
        /// </summary>
        public const int device_DESC_SIZE = 21; // 21 bytes needed
        public const int slc_Device_Desc_Size = 21; // 21 bytes needed

        /// <summary>
        /// Maximum zone counts per model are 50 (intES50MaxZones), 100 and 256, while max_Zones
        /// below is 255.
        /// </summary>
        public const int intES200MaxZones = 100;
        public const int intES1000MaxZones = 256;

        public const int max_Relays = 3;

        public const int system_programing_Size = 3083;
        public const int intES50MaxZones = 50;
        public const int slc_Max_Loop = 3;

        /// <summary>
        /// Declared after the loop block ids that use it. C# resolves const references regardless
        /// of declaration order, so loop 2 still starts at 4 * 1 + 1 = 5.
        /// </summary>
        public const int slc_DataBlocks_PerLoop = 4;

        public const int slc_Device_Zones = 0x5;


        //CCP changes start
        public const int cntNAC_Size = 0x4;
        public const int int_Banner_Size = 20;
        public const int int_AUX_Size = 3;
        public const int len_CCP_Buffer = 0x2;
        public const int int_Zone_Starting_Byte = 0xC;

        public const int len_VerifySecretCode = 15;
        public const int len_RequestForProductID = 103;
        public const int len_PanelandProduct_Name = 4;
        public const int len_PanelFirmVersion = 2;
        public const int index_start_PanelName = 12;
        public const int index_start_ProductName = 53;
        public const int index_start_PanelFirmVer = 18;


        public const int max_Zones = 255;
        public const int structSize_Zone = 3;
        // for both IP and serial port modem
        public const int len_SerialPacket = 15;
        public const int len_ModemPacket = 16;
        public const int CCP_programing_Size = 222;

        //CCP changes end
        public const int CC__intPacketSequence = 12;

        // The number of communication paths
        public const int NUM_OF_COMM_PATHS = 2;
        public const int CELLULAR_APN_LENGTH = 64;

        // the length of the CS Phone Prefix string. This string is empty if no prefix is needed
        public const int CS_PHONE_PREFIX_LENGTH = 9;

        // the length of the CS Phone Number. phone numbers can be 15 (Contact ID) or 20 (SIA) charatcers long; 1 is added for NULL terminator and buddah byte
        public const int CS_PHONE_LENGTH = 40;

        // the length of the Panel Account Code.
        public const int ACCOUNT_CODE_LENGTH = 6;

        // The length of the Test Time Hour. Test time is defined as hh:mm in military time format 
        public const int TEST_TIME_LENGTH = 4;

        /// <summary>
        /// noOfEventCodes is defined from this value, so the two always agree.
        /// </summary>
        public const int actual_Event_Codes = 161;

        public const int len_OptionalModules = 49;

        // The total number of annunciators that can be assigned to the configuration
        public const int numberOf_Annunciators = 32;

        // length of the ANN BUS. this structure contains an array of c_annunciator objects
        public const int len_ANNBus = 401;

        // The length of the custom detector/module structure
        public const int len_Custom_Det_Mod = 423;

        // The length of each individual device type, for example Duct Detector type 12 bytes
        public const int DET_MOD_LENGTH_Cust = 12;

        // The number of custom detector types. size = DET_MOD_LENGTH_Cust * cust_Detector types
        public const int cnt_Cust_Det = 16;

        // the number of custom module types. size = DET_MOD_LENGTH_Cust * cust_Detector types
        public const int cnt_Cust_Mod = 20;

        public const int size_EventCodes = 1604;

        ///************************************* CCP related open programming related ****************************************************///
        public const int FK_MACNUM = 20;
        public const int blk_Size_Bytes = 64;
        public const int blk_Size_Bytes_Write_CCP = 79;
        public const int noOfEventCodes = actual_Event_Codes;
        public const int int_EventCode_StartingByte = 12;
        public const int read_TCP_Bytes = 255;

        public const int pointStatusLength = 3;

        public const string FS_Tools = "FS-Tools";
        public const int blk_Size_Bytes_CCP = 79;
        public const int blk_Size_Bytes_Read_CCP = 79;
        public const string FS_Tools_Configurator = "FS-Tools Configurator";

        /// <summary>
        /// Several fragments end with "Address " or begin with spaces, so other text can be joined
        /// on at either end. The bullet and arrow characters are literal text.
        /// </summary>
        public const string MultiCriteriaDetMsg = "•→ CLIP Protocol doesn't support MultiCriteria devices. Remove Address ";
        public const string ModuleWirelessMsg = "•→ CLIP Protocol doesn't support Wireless Gateway. Remove Address ";
        public const string AddressMsg = "•→ CLIP Protocol Acceptable Range is 1-99.Remove Detectors with address greater than 99 inorder to enable Clip Protocol.";
        public const string AddressMsgM = "•→ CLIP Protocol Acceptable Range is 1-99.Remove Modules with address greater than 99 inorder to enable Clip Protocol.";
        public const string SounderBaseMsg = "•→ CLIP Protocol doesn't support SounderBase Enabled devices.  Disable SounderBase for Address ";
        public const string wirelessMsg = "•→ CLIP Protocol doesn't support Wireless Enabled devices.  Disable Wireless for Address ";
        public const string DetectorRemovemsg = "  detectors inorder to enable Clip Protocol";
        public const string ModuleRemovemsg = "  modules inorder to enable Clip Protocol";
        public const string LoopMessage = "•→ CLIP Protocol Acceptable Device Address Range is 1-99 and doesn't support Wireless and Sounder Base Enabled devices. ";
        public const string FaultTimeHelpconent = "Fault Time is the duration of the communication loss between the FACP and the cell/ethernet infrastructure (eg. cell tower).\nSelect the number of minutes allowed, 1-60, before a fault is shown on the panel.";
        public const string Address1Message = "Address 1 for Customer. Enter maximum of 30 characters. # ^ - / , \\ _ Characters are allowed ";
        public const string Address2Message = "Address 2 for Customer. Enter maximum of 30 characters. # ^ - / ,  \\ _ Characters are allowed ";
        public const string phoneValidString = "Contact number can have only numbers 0 to 9 and special character + - Enter maximum of 20 characters.";
        /// <summary>
        /// String forms of 1, 0, True and False. "True" and "False" match the text that
        /// bool.ToString() returns.
        /// </summary>
        public const string strvalone = "1";
        public const string strvalZero = "0";
        public const string strvaldesTrue = "True";
        public const string strvaldesFalse = "False";

        /// <summary>
        /// 22 labels in a fixed order. Like the other arrays here, the field is static but not
        /// readonly, so an element assigned anywhere changes it for all code in the process.
        /// </summary>
        public static string[] PointStatusEvents = { "Trouble Disabled", "Trouble Con Disabled Zone", "Zones Trouble On", "Alarm", "Allow Reset Bit",
                                "Walktest", "Trouble On", "Remote Delete", "Monitor Active", "Do Type Check", "Waterflow Timer Started", "Verify Error",
                                "Silenced", "AutoProgrammed", "Maintanence Acknowledge","Relay 24V Switch On", "Drill AR Active MNS",
            "Remote Test Started", "Remote Test Active", "Remote Test No Process", "Awacs Need Remote Test", "Update Maintenance LED Status"
    };

        /// <summary>
        /// Kept as strings, not numbers. FACP_PID is "80" while FACP_PID_MS9200 is padded to
        /// "0081", so a text comparison against them depends on the exact digits.
        /// </summary>
        public static string FACP_VID = "16B8";
        public static string FACP_PID = "80";
        public static string FACP_PID_MS9200 = "0081";

        /// <summary>
        /// Static rather than const, so these messages are read at run time and can be reassigned.
        /// </summary>
        public static string strEventResposne = "Please configure minimum one valid Event Response for Multicriteria Detector Settings";
        public static string strZonesAllZones = "‘Zones’ and ‘All Zones’ are mutually exclusive! Please select only ‘All Zones’ to Enable all zones for Function Key";
        public static string strIpFaultMessage = "Valid range for Ethernet Fault Time is  1-60 minutes.";
        public static string strCellularFaultMessage = "Valid range for Cellular Fault Time is  1-60 minutes.";
        public static int[] DetectorUserDefinedCodes = { 21, 19, 17, 15, 13, 11, 9, 7, 31, 29, 27, 25, 23, 5 };
        /// <summary>
        /// Leading zeros as in 03 and 01 are plain decimal literals; C# has no octal literals.
        /// </summary>
        public static int[] ModuleUserDefinedCodes = { 45, 43, 41, 39, 37, 35, 33, 03, 64, 62, 60, 58, 56, 53, 51, 49, 47, 01 };

        /// <summary>
        /// Verbatim string ending in a backslash, so a file name can be appended to it directly.
        /// </summary>
        public static string strPacketsLogs = @"C:\FS-Tools\Packets\Logs\";
        public static int[] DetectorUserDefinedCodes50 = { 17, 15, 13, 11, 9, 7, 05 };
        public static int[] ModuleUserDefinedCodes50 = { 46, 43, 41, 39, 35, 33, 03, 01, 31, 29, 23, 27, 31,48,50,52 };

        /// <summary>
        /// Each sensitivity table has ten entries, with index 0 repeating index 1, so indexes 0 and
        /// 1 show the same text and any index above 9 throws IndexOutOfRangeException.
        /// </summary>
        public static string[] PhotoSensitivyLevels = { "0.5", "0.5", "0.73", "0.96", "1.19", "1.43", "1.66", "1.89", "2.12", "2.35" };
        public static string[] IonSensitivyLevels = { "0.5", "0.5", "0.75", "1.00", "1.25", "1.50", "1.75", "2.00", "2.25", "2.50" };
        /// <summary>
        /// This line declares two arrays, HeatLevels and PhotoCOSensitivityLevels. In both, indexes
        /// 6 to 9 hold the same text: "88(190 F)" in the first and "Heat Only(135 F)" in the
        /// second.
        /// </summary>
        public static string[] HeatLevels = { "43(109 F)", "43(109 F)", "57(135 F)", "65(149 F)", "70(158 F)", "75(167 F)", "88(190 F)", "88(190 F)", "88(190 F)", "88(190 F)" }; public static string[] PhotoCOSensitivityLevels = { "1.00", "1.00", "2.00", "3.00", "3.00 w/delay", "4.00 w/delay", "Heat Only(135 F)", "Heat Only(135 F)", "Heat Only(135 F)", "Heat Only(135 F)" };

        /// <summary>
        /// Same ten-entry shape, and the last entries repeat: indexes 6 to 9 of BeamSensitivyLevels
        /// are all "40-50".
        /// </summary>
        public static string[] BeamSensitivyLevels = { "25", "25", "30", "40", "50", "30-50", "40-50", "40-50", "40-50", "40-50" };
        public static string[] AcclimateSensitivyLevels = { "0.50", "0.50", "1.00", "1.00->2.00", "2.00", "2.00->3.00", "3.00", "3.00->4.00", "4.00", "Heat Only(135 F)" };

        /// <summary>
        /// OldEvents50, OldEvents200 and NewEvents each hold 21 entries, so an index valid in one
        /// is valid in the others. For example, index 19 is "27V System Power Fault" in the old
        /// lists and "24 VDC Fault" in NewEvents.
        /// </summary>
        public static string[] OldEvents50 = { "Photoelectric Smoke", "Ion Smoke", "Duct Smoke Photo", "Heat (Photo)", "User Defined Detector 6",
            "Photo Supervisory", "User Defined Detector 7","User Defined Detector 8","User Defined Detector 9",
            "Smoke Conventional (Monitor)",  "Monitor Phone", "Supervisory", "Supervisory (Auto-Reset)",
            "Process Monitor (Auto-Reset)", "Drill Active", "Telco Line 1 Fault", "Telco Line 2 Fault", "Communications Fault 1", "Communications Fault 2", "27V System Power Fault", "ACS Fault"};

        public static string[] OldEvents200 = { "Photoelectric Smoke", "Ion Smoke", "Duct Smoke Photo", "Heat (Photo)", "User Defined Detector 6",
            "Photo Supervisory", "User Defined Detector 7","User Defined Detector 8","User Defined Detector 9",
            "Smoke Conventional (Monitor)",  "Monitor Phone", "Supervisory", "Supervisory (Auto-Reset)",
            "Process Monitor (Auto-Reset)", "Drill Active", "Telco Line 1 Fault", "Telco Line 2 Fault", "Communications Fault 1", "Communications Fault 2", "27V System Power Fault", "ACS Fault"};

        public static string[] NewEvents = { "Smoke (Photo)", "Smoke (Ion)", "Smoke Duct Photo", "Photo W/Heat", "User Defined Detector 7",
             "Photo Super Auto Resettable",  "User Defined Detector 8","User Defined Detector 10","User Defined Detector 11",
             "Smoke Conventional", "Phone", "Monitor Supervisory", "Monitor Supervisory  Auto",
             "Process Monitor Auto Resettable", "Drill", "Telco Line 1", "Telco Line 2", "Comm Fault 1",
             "Comm Fault 2", "24 VDC Fault", "ACS/ANN-Bus Fault" };

        #endregion
    }

    /// <summary>
    /// Device type codes Shared tests a device against. The four detectors are the fire/CO types that
    /// carry fireCO zones: 26 and 27 are sent with heat sub-types, 28 and 29 with photo sub-types
    /// (the same codes PacketConstructionES_Series checks). SIGNAL_SILENCE to ZONE10_SINGLE_CLASS_BASE
    /// is the control module range, idControlModuleStart to idControlModuleEnd.
    /// </summary>
    public enum EDeviceIds
    {
        /// <summary>
        /// These casts take DeviceTypeCodes positions counted from MON_PULL_STATION = 0, giving 26,
        /// 27, 28 and 29. Inserting a member above DET_MULT_FIRE_CO would change all four.
        /// </summary>
        FIRECOMBO_DETECTOR = (int)Constants.DeviceTypeCodes.DET_MULT_FIRE_CO,
        HEAT_DETECTOR = (int)Constants.DeviceTypeCodes.DET_USER_DEFINED_12,
        PHOTO_DETECTOR = (int)Constants.DeviceTypeCodes.DET_PHOTO_CO,
        CO_DETECTOR = (int)Constants.DeviceTypeCodes.DET_USER_DEFINED_13,
        /// <summary>
        /// These take the bounds constants rather than enum members, giving 78 and 87, the same
        /// numbers as CON_FUTURE_1 and CON_24V_RESET.
        /// </summary>
        SIGNAL_SILENCE = Constants.idControlModuleStart,
        ZONE10_SINGLE_CLASS_BASE = Constants.idControlModuleEnd
    }
}
