/*
 * Defines named integer constants as one enum nested in a class, so each is reached as
 * HelpIdsES200.HelpID.Name. Every member carries an explicit value, so the numbers do not depend
 * on line order. The values run from 1 to 92, with 17, 45 and 90 left without a member.
 */
#region Using Statements


#endregion

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Holds nothing but the nested enum, so it acts only as the enclosing name for HelpID.
    /// </summary>
    public class HelpIdsES200
    {
        /// <summary>
        /// The underlying type is int by default, so (int)HelpID.Welcome is 1, while (HelpID)17
        /// compiles but matches no name and Enum.IsDefined(typeof(HelpID), 17) returns false.
        /// </summary>
        public enum HelpID
        {
            //User Guide
            Welcome = 1,
            Installing_FS_Tools = 2,
            System_Requirements = 3,
            Uninstalling_FS_Tools=4,
            
            //Quick Start
            Getting_Started=5,
            Customer_Screen=6,
            Adding_a_New_Customer = 7,
            Finding_a_Customer = 8,
            Editing_Customer_Details = 9,
            Configuring_a_Fire_Panel_for_a_Customer = 10,
            Deleting_a_Customer_Record = 11,
            Configuring_the_Fire_Panel = 12,
            Selecting_Configuration_Type = 13,
            Configuring_System_Info = 14,
        	/// <summary>
        	/// A member added above this line without a value would take 15, the previous value
        	/// plus one, and share it with Central_Station; give each new member its own unused
        	/// number.
        	/// </summary>
        	Central_Station = 15, 
            Primary_Secondary_Central_Station = 16, 
            /// <summary>
            /// The values jump from 16 to 18, so no member holds 17.
            /// </summary>
            Relays_Zones = 18, 
            NACs = 19, 
            General_System_Settings = 20, 
            Global_Options = 21, 
            Primary_Secondary_ANN_Bus = 22, 
            Function_Keys = 23,
            SLC_Loop = 24,
            Detectors = 25,
            Modules = 26,
            Verify_Setup = 27,
            Simulation = 28,
            Upload_Information = 29,
            Walktest_Data = 30,
            History_Data = 31,
            System_Status_Data = 32,
            Changing_Download_Password = 33,
            Delete_Template = 34,
            Compare_Configuration = 35,
            Database_Backup = 36,
            Restore_Backup = 37,
            Export = 38,
            Import = 39,
            Import_All =40,
            Get_Write_Access = 41,
            Run_from_Database = 42,
            Last_Configuration_Date = 43,
            Upload_Download_Configuration_Data = 44,
            /// <summary>
            /// 44 is followed by 46, so no member holds 45.
            /// </summary>
            Download_Configuration_Data = 46,
            Upload_Configuration_Data = 47,
            Connection_Settings = 48,
            USB_Connection_Settings = 49,   
            /// <summary>
            /// USB_Connection_Settings1 and USB_Connection_Settings are separate members with the
            /// values 50 and 49, so converting either value back yields only its own name.
            /// </summary>
            USB_Connection_Settings1 = 50,
            Modem_Connection_Settings = 51,
            Transfer_database_TO = 52,
            Transfer_Database_FROM = 53,
            Configuring_Record_of_Completion = 54,
            
            //Customer Screen
            Fire_Alarm_System_Information = 55,
            Type_of_Fire_Alarm_System = 56,
            System_Software = 57,
            Manual_and_Automatic_Initiating_Devices_and_Circuits = 58,
            Supervisory_Signal = 59,
            Annunciators1 = 60,
            Alarm_Notification_Devices_and_Circuits = 61,
            System_Power_Supply = 62,
            Record_of_System_Installation_and_System_Operation = 63,
            Certifications_and_Approvals = 64,
            Configuring_Inspection_and_Testing = 65,
            General_Information = 66,
            Type_Transmission = 67,
            Alarm_Initiating_Devices_and_Circuit_Information = 68,
            Alarm_Notification_Appliances = 69,
            Supervisory_Signal_Initiating_Devices = 70,
            System_Power_Supplies = 71,
            Notifications_Prior_to_Testing = 72,
            System_Tests_and_Inspections = 73,
            Secondary_Power = 74,
            Combination_Systems = 75,
            Emergency_Communication_Equipment = 76,
            Supervising_Station_Monitoring = 77,
            Notifications_and_Approvals = 78,
            Device_Maintenance_Information = 79,
            Configuration_Data = 80,
            Central_Station_Report = 81,
            Record_of_Completion = 82,
            Inspection_and_Testing_Report = 83,
            
            //Error Messages
            Panel_Connection_Busy = 84,
            Panel_Connection_Lost = 85,
            FS_Tools_Failed_to_Download_Data_to_Panel = 86,
            FS_Tools_Failed_to_Upload_Data_from_Panel = 87,
            Verify_Secret_Code_Request_Denied = 88,
            Other_Events = 89,

             //Documentation Feedback
            Documentation_Feedback = 91,

             //Site
            Protected_Site_Information1 = 92,


        }
    }
}
