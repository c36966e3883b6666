/*
 * Decodes uploaded walk-test text into WalkTest event records, reloads the allowed walk-test event
 * numbers and zone types from the lookup database into shared Manager arrays, and saves panel
 * status from an FACP as one positional string in the UploadedData table. The decoder uses its own
 * fixed code tables and does not read the arrays that FetchAllowedValuesOfWalktest fills, so the
 * shown methods need no particular call order. All three share strErrorMsg: each catches its
 * exceptions and writes only the exception message there. Callers see failure only as a null
 * WalkTest, a -1 status code, or, for the loader, no return at all. AddPanelStatusDataToDB also
 * sets the shared udtPanelRevision field, which its SQL then reads.
 */
using System;
using System.Data;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        // Gets Walktest Data from the uploaded walktest data string
        public WalkTest GetWalktestDataFromDBForEachGroup(string strWalktestGroup, string strWalktestData, ref FACP facp)
        {  
            // Each row is "event,zoneType,hour,minute,month,day,year" and ends with ';'. For
            // example, "12,1,14,30,6,15,21;" gives "Zone 3 Combo Super", "Pull Station", hour
            // "14", minute "30", month "6", day "15", year "21". An empty string, or one without a
            // trailing ';', returns an empty WalkTest rather than null. A null string throws on
            // Length and therefore returns null.
            WalkTest walktest = new WalkTest();

            // One try covers the whole decode, so an exception from any row lands in the catch
            // below. A bad value in the last record discards every earlier record, because there
            // is no recovery for a single row.
            try
            {
                // Nothing is trimmed. A single space passes this test, then fails the ';' check
                // below and gives the empty WalkTest. So does "12,1;  ", because spaces follow its
                // final ';'.
                if (strWalktestData.Length > 0)
                {
                    // Only a string ending in ';' is decoded. Any other string comes back as the
                    // new WalkTest with no fields set, which looks the same as an upload with no
                    // records.
                    if (strWalktestData.EndsWith(";"))
                    {
                        // The records come from parseString with ';' as the separator. The loop
                        // below reads entries 0 to Length-2 of this array, so if it holds three
                        // entries, rows 0 and 1 are decoded and entry 2 is not looked at.
                        string[] strWalktestRows = parseString(';', strWalktestData);
                        // The column array is declared once and reassigned for each row. Every
                        // field written for row i therefore comes from row i's own columns, and
                        // nothing carries over from the row before.
                        string[] strWalktestColumn;

                        // The loop stops one short of the parsed row count and relies on the
                        // trailing ';' required above. The piece after the last ';' is never read,
                        // and every record before it is. Row i is written to walktestEvents[i], so
                        // the number of rows must fit the events array that WalkTest provides. A
                        // row past its end throws, and the whole result becomes null.
                        for (int i = 0; i < (strWalktestRows.Length - 1); i++)
                        {
                            // Columns are split on ','. For example, the row "40,2" gives two
                            // columns: the event becomes "Zone 4 Open" and the zone type
                            // "Waterflow", and hour, minute, month, day and year keep whatever the
                            // new WalkTest set.
                            strWalktestColumn = parseString(',', strWalktestRows[i]);
                            // Each case below reads a fixed position and not the loop's current
                            // column. Visiting the columns in order therefore has no effect on the
                            // result, and a full seven-column row writes each of its seven fields
                            // exactly once.
                            for (int j = 0; j < strWalktestColumn.Length; j++)
                            {
                                // The column index picks the field: 0 is the event, 1 the zone
                                // type, and 2 to 6 are hour, minute, month, day and year. Columns
                                // after 6 are ignored. A short row leaves its later fields as the
                                // new WalkTest set them.
                                switch (j)
                                {
                                    // Only columns 0 and 1 are converted to numbers and looked up
                                    // in tables. The time columns further down are stored as text.
                                    case 0:
                                        // Convert.ToInt32 reads decimal text. A column that is
                                        // empty or not a number throws FormatException, and the
                                        // method then returns null, discarding rows already
                                        // decoded.
                                        switch (Convert.ToInt32(strWalktestColumn[0]))
                                        {
                                            // The first thirty codes come in blocks of ten zones:
                                            // 0-9 Active, 10-19 Combo Super and 20-29 Frozen. The
                                            // zone number is the code minus the start of its block
                                            // plus 1, so 14 gives "Zone 5 Combo Super". The same
                                            // pattern holds for 37-46 Open, 47-56 Dirty and 76-85
                                            // Disable, so 40 gives "Zone 4 Open". NACs 1-4 appear
                                            // at 31-34 Silence, 65-68 Fault and 72-75 Disable.
                                            case 0:
                                                // The event name is stored in strFeatureValue, while
                                                // the zone type and the time parts below are stored
                                                // in strFeatureValueDesc.
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 1 Active";
                                                break;
                                            // Code 1 sits in the Active block that starts at 0, so
                                            // 1 - 0 + 1 gives Zone 2.
                                            case 1:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 2 Active";
                                                break;
                                            case 2:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 3 Active";
                                                break;
                                            case 3:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 4 Active";
                                                break;
                                            case 4:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 5 Active";
                                                break;
                                            case 5:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 6 Active";
                                                break;
                                            case 6:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 7 Active";
                                                break;
                                            case 7:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 8 Active";
                                                break;
                                            case 8:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 9 Active";
                                                break;
                                            case 9:
                                                // Code 9 is the last Active code: 9 - 0 + 1 = 10.
                                                // The next code, 10, starts the Combo Super block
                                                // back at Zone 1.
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 10 Active";
                                                break;
                                            case 10:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 1 Combo Super";
                                                break;
                                            case 11:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 2 Combo Super";
                                                break;
                                            case 12:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 3 Combo Super";
                                                break;
                                            case 13:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 4 Combo Super";
                                                break;
                                            case 14:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 5 Combo Super";
                                                break;
                                            case 15:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 6 Combo Super";
                                                break;
                                            case 16:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 7 Combo Super";
                                                break;
                                            case 17:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 8 Combo Super";
                                                break;
                                            case 18:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 9 Combo Super";
                                                break;
                                            case 19:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 10 Combo Super";
                                                break;
                                            // Code 20 opens the Frozen block: 20 - 20 + 1 = 1, so
                                            // it gives Zone 1 Frozen, and code 29 gives Zone 10
                                            // Frozen.
                                            case 20:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 1 Frozen";
                                                break;
                                            case 21:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 2 Frozen";
                                                break;
                                            case 22:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 3 Frozen";
                                                break;
                                            case 23:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 4 Frozen";
                                                break;
                                            case 24:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 5 Frozen";
                                                break;
                                            case 25:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 6 Frozen";
                                                break;
                                            case 26:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 7 Frozen";
                                                break;
                                            case 27:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 8 Frozen";
                                                break;
                                            case 28:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue =  "Zone 9 Frozen";
                                                break;
                                            case 29:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 10 Frozen";
                                                break;
                                            // Code 30 lies between the Frozen block and the NAC
                                            // Silence codes. It carries no zone or NAC number and
                                            // stands for the whole system.
                                            case 30:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "System Silence";
                                                break;
                                            // The NAC number here is the code minus 30, so 31
                                            // gives NAC 1 and 34 gives NAC 4.
                                            case 31:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 1 Silence";
                                                break;
                                            case 32:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 2 Silence";
                                                break;
                                            case 33:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 3 Silence";
                                                break;
                                            case 34:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 4 Silence";
                                                break;
                                            // Codes 35 and 36 are single events. Nothing is
                                            // derived from their value.
                                            case 35:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Drill";
                                                break;
                                            case 36:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "AC Fault";
                                                break;
                                            case 37:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 1 Open";
                                                break;
                                            case 38:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 2 Open";
                                                break;
                                            case 39:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 3 Open";
                                                break;
                                            case 40:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 4 Open";
                                                break;
                                            case 41:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 5 Open";
                                                break;
                                            case 42:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 6 Open";
                                                break;
                                            case 43:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 7 Open";
                                                break;
                                            case 44:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 8 Open";
                                                break;
                                            case 45:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 9 Open";
                                                break;
                                            case 46:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 10 Open";
                                                break;
                                            // Code 47 opens the Dirty block. For example, 53 - 47
                                            // + 1 = 7 gives "Zone 7 Dirty".
                                            case 47:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 1 Dirty";
                                                break;
                                            case 48:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 2 Dirty";
                                                break;
                                            case 49:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 3 Dirty";
                                                break;
                                            case 50:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 4 Dirty";
                                                break;
                                            case 51:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 5 Dirty";
                                                break;
                                            case 52:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 6 Dirty";
                                                break;
                                            case 53:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 7 Dirty";
                                                break;
                                            case 54:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 8 Dirty";
                                                break;
                                            case 55:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 9 Dirty";
                                                break;
                                            case 56:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 10 Dirty";
                                                break;
                                            case 57:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Ground Fault";
                                                break;
                                            case 58:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Low Battery";
                                                break;
                                            case 59:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "No Battery";
                                                break;
                                            case 60:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Charger Fault";
                                                break;
                                            case 61:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Telco Line 1";
                                                break;
                                            case 62:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Telco Line 2";
                                                break;
                                            case 63:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Comm Fault 1";
                                                break;
                                            case 64:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Comm Fault 2";
                                                break;
                                            // NAC faults number as the code minus 64, so 67 gives
                                            // "NAC 3 Fault".
                                            case 65:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 1 Fault";
                                                break;
                                            case 66:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 2 Fault";
                                                break;
                                            case 67:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 3 Fault";
                                                break;
                                            case 68:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 4 Fault";
                                                break;
                                            // Codes 69 to 71 are single fault events with no
                                            // number in their text.
                                            case 69:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Voice Evac Fault";
                                                break;
                                            case 70:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Total Comm Fault";
                                                break;
                                            case 71:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "ANN-BUS Fault";
                                                break;
                                            // NAC Disable numbers as the code minus 71, so 75
                                            // gives "NAC 4 Disable". The zone disable block
                                            // follows at 76.
                                            case 72:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 1 Disable";
                                                break;
                                            case 73:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 2 Disable";
                                                break;
                                            case 74:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 3 Disable";
                                                break;
                                            case 75:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "NAC 4 Disable";
                                                break;
                                            // Zone Disable follows the block pattern from 76, so
                                            // 82 - 76 + 1 = 7 gives "Zone 7 Disable".
                                            case 76:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 1 Disable";
                                                break;
                                            case 77:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 2 Disable";
                                                break;
                                            case 78:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 3 Disable";
                                                break;
                                            case 79:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 4 Disable";
                                                break;
                                            case 80:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 5 Disable";
                                                break;
                                            case 81:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 6 Disable";
                                                break;
                                            case 82:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 7 Disable";
                                                break;
                                            case 83:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 8 Disable";
                                                break;
                                            case 84:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 9 Disable";
                                                break;
                                            case 85:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Zone 10 Disable";
                                                break;
                                            // From 86 to 101 each code is one named event, with no
                                            // number taken from its value.
                                            case 86:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Memory Fault";
                                                break;
                                            case 87:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Power Supply Sync Fault";
                                                break;
                                            case 88:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Option Card 1 Fault";
                                                break;
                                            case 89:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Printer Fault";
                                                break;
                                            case 90:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Future";
                                                break;
                                            case 91:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Off Normal Message";
                                                break;
                                            case 92:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "24 Hour Test";
                                                break;
                                            case 93:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "24 Hour Abnormal Test";
                                                break;
                                            case 94:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Acknowledge";
                                                break;
                                            case 95:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Reset In System";
                                                break;
                                            case 96:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "System Restoral";
                                                break;
                                            case 97:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Upload/Download Request";
                                                break;
                                            case 98:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Upload Success";
                                                break;
                                            case 99:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Download Success";
                                                break;
                                            case 100:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Upload Failure";
                                                break;
                                            case 101:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "DACT Checksum Error";
                                                break;
                                            // The three DACT Timeout codes number as the code
                                            // minus 101, so 102 gives "DACT Timeout 1" and 104
                                            // gives "DACT Timeout 3".
                                            case 102:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "DACT Timeout 1";
                                                break;
                                            case 103:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "DACT Timeout 2";
                                                break;
                                            case 104:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "DACT Timeout 3";
                                                break;
                                            // Codes 105 to 118 are the Up/Dwn events, one label
                                            // for each code.
                                            case 105:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Secret Code";
                                                break;
                                            case 106:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Sys Prog";
                                                break;
                                            case 107:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn DACT Config";
                                                break;
                                            case 108:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Options";
                                                break;
                                            case 109:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Security";
                                                break;
                                            case 110:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Event Codes";
                                                break;
                                            case 111:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Time Date";
                                                break;
                                            case 112:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn walkTest";
                                                break;
                                            case 113:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn walkTest";
                                                break;
                                            case 114:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Password";
                                                break;
                                            case 115:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Zone";
                                                break;
                                            case 116:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Custom Labels";
                                                break;
                                            case 117:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Panel Status";
                                                break;
                                            case 118:
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "Up/Dwn Zone Status";
                                                break;
                                            // A code below 0 or above 118 is stored as "N/A" and
                                            // does not stop decoding.
                                            default:
                                                // For example, code 119 or -1 becomes "N/A". Text
                                                // such as "A" never gets this far, because the
                                                // conversion above throws first.
                                                walktest.walktestEvents[i].walktestEventNumber.strFeatureValue = "N/A";
                                                break;
                                        }
                                        break;
                                    // Column 1 is decoded apart from column 0, so the zone-type
                                    // text is still set when the event code fell to "N/A".
                                    case 1:
                                        // Zone types run from 1 to 23. Zero and any value outside
                                        // that range fall to the default below.
                                        switch (Convert.ToInt32(strWalktestColumn[1]))
                                        {
                                            case 1:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Pull Station";
                                                break;
                                            case 2:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Waterflow";
                                                break;
                                            case 3:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Waterflow NS";
                                                break;
                                            case 4:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc = "Combo";
                                                break;
                                            case 5:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Combo AR Supervisory";
                                                break;
                                            case 6:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "2-Wire Det";
                                                break;
                                            case 7:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc = "N O Contact";
                                                break;
                                            case 8:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Fire";
                                                break;
                                            case 9:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Tamper";
                                                break;
                                            case 10:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Supervisory";
                                                break;
                                            case 11:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc = "AR Supervisory";
                                                break;
                                            case 12:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Medical Alert";
                                                break;
                                            case 13:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Hazard Alert";
                                                break;
                                            case 14:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Tornado Alert";
                                                break;
                                            case 15:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Process Mon";
                                                break;
                                            case 16:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Procmon AR";
                                                break;
                                            case 17:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "AC Loss Monitor";
                                                break;
                                            // Codes 18 to 23 are the switch zone types. Code 23 is
                                            // the AR form of Drill Switch, code 20.
                                            case 18:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Ack Switch";
                                                break;
                                            case 19:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc = "Silence Switch";
                                                break;
                                            case 20:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Drill Switch";
                                                break;
                                            case 21:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Reset Switch";
                                                break;
                                            case 22:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "PAS Bypass Switch";
                                                break;
                                            case 23:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc =  "Drill Switch AR";
                                                break;
                                            // For example, 24 or -3 becomes "Not in zone". This
                                            // text differs from the event table's "N/A", so the
                                            // two fields show an unknown value in different ways.
                                            default:
                                                walktest.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc = "Not in zone";
                                                break;
                                        }
                                        break;
                                    case 2:
                                        // Time parts are copied as the raw text of the column,
                                        // with no conversion or range check, so leading zeros and
                                        // short years are kept as sent. In the row the order is
                                        // hour, minute, month, day, year.
                                        walktest.walktestEvents[i].walktestEventTimeDate.Hour.strFeatureValueDesc =  strWalktestColumn[j];
                                        break;
                                    // In the example from the header, column 3 holds "30" and is
                                    // stored as the minute text "30". A value such as "75" would
                                    // be stored the same way.
                                    case 3:
                                        walktest.walktestEvents[i].walktestEventTimeDate.Minute.strFeatureValueDesc = strWalktestColumn[j];
                                        break;
                                    case 4:
                                        walktest.walktestEvents[i].walktestEventTimeDate.Month.strFeatureValueDesc = strWalktestColumn[j];
                                        break;
                                    case 5:
                                        walktest.walktestEvents[i].walktestEventTimeDate.Day.strFeatureValueDesc = strWalktestColumn[j];
                                        break;
                                    case 6:
                                        walktest.walktestEvents[i].walktestEventTimeDate.Year.strFeatureValueDesc = strWalktestColumn[j];
                                        break;
                                }
                            }
                        }
                    }
                }
                
                // This return is reached both for decoded data and for the two skipped cases, an
                // empty string and a missing ';'. A caller that needs to know whether any record
                // arrived must look at the event fields, because a non-null result covers both.
                return walktest;
            }
            catch (Exception objException)
            {
                // Only the message is kept. The caller gets null and has to check for it before
                // reading any event.
                strErrorMsg = objException.Message.ToString();
                // Returning null here, and an empty WalkTest above, is the only way a caller can
                // tell a decode failure from an upload with no records.
                return null;
            }

        }

        /// <summary>
        /// This reloads the allowed walk-test event numbers and zone types for the upload type
        /// named by strWalktestGroup, using the fixed database connection. Nothing is returned, and
        /// a failure only sets strErrorMsg.
        /// </summary>
        public void FetchAllowedValuesOfWalktest(string strWalktestGroup)
        {
            // This DataSet is replaced by the query result further down. If the factory or the
            // query throws first, nothing is read from it.
            DataSet objDataSet = new DataSet();
            string[] strValueDesc;
            string strSQL = null;
            try
            {
                // Both lookup tables are replaced before the query runs. After any failure they
                // hold new arrays with only the slots filled before the throw, and the earlier
                // contents are lost. A null strWalktestGroup throws on Trim after this point and
                // so also leaves them reset. The capacities are 10 event-number slots and 23
                // zone-type slots.
                udtWalktestEventNumber = new Default[10];
                // The zone-type capacity of 23 matches the 23 zone-type cases in the decoder above
                // in count only, because the decoder never reads this array.
                udtWalktestEventZoneTypes = new Default[23];

                // Trim drops surrounding spaces before matching strUploadTypeDesc. Doubling single
                // quotes keeps a quote in the name inside the SQL string literal.
                strSQL = "SELECT lngUploadInterpretationID, strValueDesc FROM UploadInterpretation UI INNER JOIN UploadType UT on UI.lngUploadTypeID = UT.lngUploadTypeID WHERE strUploadTypeDesc = '" + strWalktestGroup.Trim().Replace("'", "''") + "'";
                // The lookup uses strConnectionStringFixedDB, while AddPanelStatusDataToDB writes
                // through strConnectionStringDownloadDB, so the two methods talk to separate
                // connection strings.
                DataAccessLayerBaseClass objDataAccessClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SQLServer, strConnectionStringFixedDB);
                // Only Tables[0] of the result is read. When the group name matches no upload
                // type, the query returns no rows, the loop does nothing, and both arrays stay as
                // the fresh arrays created above.
                objDataSet = objDataAccessClass.ExecuteDataSet(strSQL, CommandType.Text);
                // Rows are handled in the order returned. A later row with the same ID writes over
                // the slots from 0 upward. For example, a first "1" list of 6 entries followed by
                // a second of 4 leaves slots 4 and 5 holding the first list's values.
                foreach (DataRow dr in objDataSet.Tables[0].Rows)
                {
                    // strValueDesc holds "code:description" entries separated by ';'. The code
                    // part is passed through HexToDec and the description is stored as it is.
                    strValueDesc = parseString(';', dr["strValueDesc"].ToString());
                    // The ID is compared as text. "1" is the event-number list and "2" the
                    // zone-type list, and rows with any other ID are skipped.
                    switch (dr["lngUploadInterpretationID"].ToString())
                    {
                        // ID "1" fills the event-number array, at most 10 entries.
                        case "1":
                            for (int x = 0; x < strValueDesc.Length; x++)
                            {
                                string[] Value = new string[2];
                                // An entry such as "A:Zone 1" gives the code part "A" and the
                                // description "Zone 1". Any part after Value[1], for example from
                                // a second ':', is not read.
                                Value = parseString(':', strValueDesc[x]);
                                // Entry x goes into slot x, so slot order follows the order of the
                                // stored list, not the code value. A list longer than 10 entries
                                // here, or 23 for zone types, throws at the first slot past the
                                // end and stops the rest of the load. Value[1] must exist, so
                                // every entry has to yield a code part and a description part.
                                udtWalktestEventNumber[x].strVal = HexToDec(Value[0]);
                                udtWalktestEventNumber[x].strDesc = Value[1];
                            }
                            break;
                        // ID "2" fills the zone-type array with at most 23 entries, using the same
                        // slot-by-position rule as the event numbers.
                        case "2":
                            for (int x = 0; x < strValueDesc.Length; x++)
                            {
                                string[] Value = new string[2];
                                Value = parseString(':', strValueDesc[x]);
                                udtWalktestEventZoneTypes[x].strVal = HexToDec(Value[0]);
                                udtWalktestEventZoneTypes[x].strDesc = Value[1];
                            }
                            break;
                    }
                }
            }
            catch (Exception objException)
            {
                // Nothing is returned, and this method never clears strErrorMsg, so a message from
                // an earlier failure can still be there after a later load succeeds.
                strErrorMsg = objException.Message.ToString();
            }
        }

        // Adding a record to Upload database

        public int AddPanelStatusDataToDB(int intCustomerID, int intUploadTypeID, string strLastClearedDate, string strUploadedDateTime, ref FACP facp)
        {
            // The panel status held in facp is turned into one string and stored in UploadedData
            // in the download database for this customer and upload type. The row found for the
            // customer, revision 1 and upload type is updated, and if none is found a new one is
            // inserted. The return is 0 when written and 1 when the update changed no rows. It is
            // -1 when the insert changed no rows or when anything threw. Only the exception path
            // writes strErrorMsg.
            DataAccessLayerBaseClass objDataAccessClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SQLServer, strConnectionStringDownloadDB);
            // strSQL is first used for the existence check and then reused for either the UPDATE
            // or the INSERT.
            string strSQL = null;
            // This sets the shared udtPanelRevision field to revision 1 before anything else. The
            // lookup and both writes read it, and the field stays 1 on the Manager after the call
            // returns.
            udtPanelRevision.lngPanelRevisionID = 1;
            // strUploadData starts as null. C# string concatenation treats null as empty, so the
            // first += produces just the first value and its separator.
            string strUploadData = null;
            // The data-access object above is created outside this try, so an exception from the
            // factory reaches the caller as an exception instead of as -1. Nothing in facp is
            // written by this method.
            try
            {
                    //For NAC Status
                    for (int nac = 0; nac < facp.SystemStatusData.panelStatus.nacStatus.Length; nac++)
                    {
                        // The status string is positional: each NAC gives
                        // "on,silenced,silenceInhibited,voltage;", then the piezo gives one
                        // ';'-terminated value, then the five LEDs (AC, alarm, supervisory,
                        // trouble, silenced) are comma-separated and end with ';', then each relay
                        // gives one ';'-terminated value, then each fault gives
                        // acked;active;restore;. A reader must walk the same order, and the array
                        // lengths decide how many fields there are. A null value is written as
                        // "0". For example, two NACs, one relay and no faults could give
                        // "1,0,0,1;0,0,0,0;0;1,0,0,0,0;0;".
                        strUploadData += ((facp.SystemStatusData.panelStatus.nacStatus[nac].nACOn.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.nacStatus[nac].nACOn.strFeatureValue : "0") + ",";
                        // For example, a NAC with nACOn "1", nACSilenced null, nACSilenceInhibited
                        // "0" and nACVoltage "24" writes "1,0,0,24;".
                        strUploadData += ((facp.SystemStatusData.panelStatus.nacStatus[nac].nACSilenced.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.nacStatus[nac].nACSilenced.strFeatureValue : "0") + ",";
                        strUploadData += ((facp.SystemStatusData.panelStatus.nacStatus[nac].nACSilenceInhibited.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.nacStatus[nac].nACSilenceInhibited.strFeatureValue : "0") + ",";
                        // Only the voltage ends with ';', which closes this NAC's group. The three
                        // values before it end with ','.
                        strUploadData += ((facp.SystemStatusData.panelStatus.nacStatus[nac].nACVoltage.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.nacStatus[nac].nACVoltage.strFeatureValue : "0") + ";";
                    }

                    //For PIEZO SPEAKER STATUS
                    strUploadData += ((facp.SystemStatusData.panelStatus.piezo.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.piezo.strFeatureValue : "0") + ";";

                    //For LED Status
                    strUploadData += ((facp.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValue : "0") + ",";
                    // The five LEDs share the single ';' after the last one, so splitting the
                    // string on ';' gives all five LEDs as one comma-separated piece.
                    strUploadData += ((facp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValue : "0") + ",";
                    strUploadData += ((facp.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValue : "0") + ",";
                    strUploadData += ((facp.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValue : "0") + ",";
                    strUploadData += ((facp.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValue != null) ? facp.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValue : "0") + ";";

                    //For Onboard Relay Status
                    for (int RS = 0; RS < facp.SystemStatusData.panelStatus.relayStatus.Length; RS++)
                    {
                        // Each relay is its own ';'-terminated piece. For example, three relays
                        // holding "1", "0" and null add "1;0;0;".
                        strUploadData += ((facp.SystemStatusData.panelStatus.relayStatus[RS].strFeatureValue != null) ? facp.SystemStatusData.panelStatus.relayStatus[RS].strFeatureValue : "0") + ";"; ;
                    }
                    //For Panel Faults Status
                    for (int FS = 0; FS < facp.SystemStatusData.panelStatus.panelFaults.Length; FS++)
                    {
                        // Here the null test is on the Acked, Active or Restore object itself, not
                        // on its strFeatureValue. A missing object is written as "0". A present
                        // object whose value is null adds only ";", which leaves an empty field in
                        // that position.
                        strUploadData += ((facp.SystemStatusData.panelStatus.panelFaults[FS].Acked != null) ? facp.SystemStatusData.panelStatus.panelFaults[FS].Acked.strFeatureValue : "0") + ";";
                        // For example, a fault whose Acked holds "1", whose Active object is null,
                        // and whose Restore object holds a null value writes "1;0;;".
                        strUploadData += ((facp.SystemStatusData.panelStatus.panelFaults[FS].Active != null) ? facp.SystemStatusData.panelStatus.panelFaults[FS].Active.strFeatureValue : "0") + ";";
                        strUploadData += ((facp.SystemStatusData.panelStatus.panelFaults[FS].Restore != null) ? facp.SystemStatusData.panelStatus.panelFaults[FS].Restore.strFeatureValue : "0") + ";";
                    }
                    // Only the string values get their single quotes doubled. The integer
                    // arguments are joined into the SQL directly. Both date strings are written as
                    // given, without parsing here.
                    string strSafeUploadData = (strUploadData ?? "").Replace("'", "''");
                    // A null date becomes an empty string, so the SQL receives '' for that column
                    // instead of failing here.
                    string strSafeLastClearedDate = (strLastClearedDate ?? "").Replace("'", "''");
                    string strSafeUploadedDateTime = (strUploadedDateTime ?? "").Replace("'", "''");
                    // The existence check keys on customer, panel revision and upload type. Only
                    // the row count of the result is used, to choose between update and insert.
                    strSQL = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID =" + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID = " + intUploadTypeID + "";
                    // SELECT * runs only so that its rows can be counted. None of the returned
                    // columns are read.
                    DataSet objDataSet = objDataAccessClass.ExecuteDataSet(strSQL, CommandType.Text);

                    // One matching row or several both lead to the update. The number of matches
                    // does not change which branch is taken.
                    if (objDataSet.Tables[0].Rows.Count > 0)
                    {
                        // The update's WHERE clause matches customer and upload type only, so
                        // every row with that pair is rewritten, including rows of other
                        // revisions, and the SET list gives each of them revision 1.
                        strSQL = "UPDATE UploadedData SET lngCustomerID =" + intCustomerID + ", lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ", lngUploadedTypeID =" + intUploadTypeID + ",strUploadedData = '" + strSafeUploadData + "', dtmLastClearedDate ='" + strSafeLastClearedDate + "' , dtmUploadedDateTime ='" + strSafeUploadedDateTime + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID + "";
                        // x is the count that ExecuteQuery returns. Any positive count falls
                        // through to the final return of 0.
                        int x = objDataAccessClass.ExecuteQuery(strSQL, CommandType.Text);
                        // A zero result from the update is reported as 1, which keeps it apart
                        // from the insert's -1.
                        if (x == 0)
                            return 1;
                    }
                    else
                    {
                        // The insert writes the same six values as the update's SET list, in the
                        // column order customer, revision, upload type, data, last-cleared date
                        // and uploaded time.
                        strSQL = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + strSafeUploadData + "','" + strSafeLastClearedDate + "','" + strSafeUploadedDateTime + "')";
                        int x = objDataAccessClass.ExecuteQuery(strSQL, CommandType.Text);
                        // An insert that writes nothing returns -1, the same code as an exception,
                        // but strErrorMsg is left unchanged.
                        if (x == 0)
                            return -1;
                    }
                // This is reached after an update or insert that reported a non-zero count. The
                // caller gets 0 and strErrorMsg is left as it was.
                return 0;
            }
            catch (Exception objException)
            {
                // A null facp, a null status array or a failing database call all end here. Any
                // rows already written stay written.
                strErrorMsg = objException.Message.ToString();
                // Because the status string is built before any SQL runs, an exception while
                // reading facp happens before the database is touched. Only a failure in the
                // SELECT, UPDATE or INSERT can come after earlier work has reached the database.
                return -1;
            }
        }
    }
}
