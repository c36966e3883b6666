/*
 * Lays out the central-station pages of the DACT panel configuration form by setting the pixel
 * widths of group boxes, grids and grid columns. Each event table has two layouts. Which one is
 * used depends on whether the phone's communication format feature value is the string "2". With
 * "2", the restoral columns keep their current width and the table and its group box are narrowed.
 * With any other value, the restoral columns are sized and the table is wider. Primary-phone
 * tables follow the primary format and secondary-phone tables follow the secondary format, so the
 * two sides can differ.
 */
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Class used for Displaying the DACT Panel configuration Information
    /// </summary>
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Method used for Setting the width of the grids used in this form
        /// </summary>
        private void CentralStationResolutionHelper()
        {
            // The += steps add to the current width rather than set it, so running them again
            // would widen both group boxes by another 24 pixels. They run only while
            // boolForFirstTimeLoading is true. Both branches widen the boxes the same way. When
            // boolStyle is false, the two format combo boxes are also fixed at 138 pixels.
            if (boolForFirstTimeLoading)
            {
                if(boolStyle)
                {
                    gbxPrimaryCentral.Width += 24;
                    gbxPhoneLineSecondary.Width += 24;
                }
                else
                {
                    gbxPrimaryCentral.Width += 24;
                    cbxCommPrimaryCentral.Width = 138;
                    gbxPhoneLineSecondary.Width += 24;
                    cbxCommFormatforSecondary.Width = 138;
                }
            }
            // These are base widths from which each layout subtracts an offset. They are set back
            // to the same values before each table, so every table starts from 200, 90, 88, 400
            // and 381.
            int intCon = 200;
            int intColW = 90;
            int intColW3 = 88;

            int intGroupBox = 400;
            int intGrid = 381;

            // Secondary NAC table. With format "2", the description is 200-40=160, the active code
            // 90-20=70, the group box 400-150=250 and the grid 381-140=241, and the restoral
            // column keeps its width. Any other string, or null, falls to the else layout: 125,
            // 80, restoral 78, box 305, grid 291.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
            {
                ColEventDescriptionOnSecondaryEnevtCodes.Width = intCon - 40;
                ColActiveCodeNacOnSecondaryEnevtCodes.Width = intColW - 20;
                gbxNacSecondaryEvents.Width = intGroupBox - 150;
                gridNacEventsSecondary.Width = intGrid - 140;
            }
            else
            {
                ColEventDescriptionOnSecondaryEnevtCodes.Width = intCon - 75;
                ColActiveCodeNacOnSecondaryEnevtCodes.Width = intColW - 10;
                ColRestoralCodeNacOnSecondaryEnevtCodes.Width = intColW3 - 10;
                gbxNacSecondaryEvents.Width = intGroupBox - 95;
                gridNacEventsSecondary.Width = intGrid - 90;
            }

            intCon = 200;
            intColW = 90;
            intColW3 = 88;

            intGroupBox = 400;
            intGrid = 381;
            // The primary NAC table follows the primary phone's format. Format "2" gives
            // description 150, active 70, box 250 and grid 241. Otherwise it gives description
            // 125, active 70, restoral 78, box 305 and grid 291.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
            {
                ColEventDescriptionOnNavOnPrimaryEventsCode.Width = intCon - 50;
                ColActiveCodeOnSystemEventsOnPrimaryEventsCode.Width = intColW - 20;
                gbxNacOnPrimary.Width = intGroupBox - 150;
                gridNacEvents.Width = intGrid - 140;
            }
            else
            {
                ColEventDescriptionOnNavOnPrimaryEventsCode.Width = intCon - 75;
                ColActiveCodeOnSystemEventsOnPrimaryEventsCode.Width = intColW - 20;
                ColRestoralCodeOnNacOnPrimaryEventsCode.Width = intColW3 - 10;
                gbxNacOnPrimary.Width = intGroupBox - 95;
                gridNacEvents.Width = intGrid - 90;
            }

            intCon = 200;
            intColW = 90;
            intColW3 = 88;

            intGroupBox = 400;
            intGrid = 381;
            // The primary upload/download table uses the same numbers as the primary NAC table.
            // Its scroll bars also depend on the format: vertical only for "2", and both
            // directions otherwise.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
            {
                ColEventDescriptionOnUploadOnPrimaryEventsCodes.Width = intCon - 50;
                ColActiveCodeOnUploadOnPrimaryEventCodes.Width = intColW - 20;
                gbxUploadEventsOnPrimary.Width = intGroupBox - 150;
                gridUploadDownLoadOnPrimaryEvents.Width = intGrid - 140;
                gridUploadDownLoadOnPrimaryEvents.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            }
            else
            {
                ColEventDescriptionOnUploadOnPrimaryEventsCodes.Width = intCon - 75;
                ColActiveCodeOnUploadOnPrimaryEventCodes.Width = intColW - 20;
                ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes.Width = intColW3 - 10;
                gbxUploadEventsOnPrimary.Width = intGroupBox - 95;
                gridUploadDownLoadOnPrimaryEvents.Width = intGrid - 90;
                gridUploadDownLoadOnPrimaryEvents.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            }

            intCon = 200;
            intColW = 90;
            intColW3 = 88;

            intGroupBox = 400;
            intGrid = 381;
            // The secondary upload/download table is sized like the secondary NAC table:
            // 160/70/250/241 for "2", and 125/80/78/305/291 otherwise.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
            {
                ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.Width = intCon - 40;
                ColActiveCodeUploadDownLoadOnSecondaryEventCodes.Width = intColW - 20;
                gbxUploadSecondaryEvents.Width = intGroupBox - 150;
                gridUploadDownLoadSecondary.Width = intGrid - 140;
            }
            else
            {
                ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.Width = intCon - 75;
                ColActiveCodeUploadDownLoadOnSecondaryEventCodes.Width = intColW - 10;
                ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes.Width = intColW3 - 10;
                gbxUploadSecondaryEvents.Width = intGroupBox - 95;
                gridUploadDownLoadSecondary.Width = intGrid - 90;
            }
            // This is set after the if/else, so this grid shows only a vertical scroll bar
            // whichever format is chosen.
            gridUploadDownLoadSecondary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;

            // The system event tables start from a smaller base: description 175, group box 373
            // and grid 356.
            int intColCon = 175;
            intColW = 90;
            intColW3 = 88;

            intGroupBox = 373;
            intGrid = 356;

            // Format "2" gives description 135, active 80, box 253 and grid 236. Otherwise it
            // gives description 100, active 60, restoral 68, box 273 and grid 256. In both layouts
            // the box stays 17 pixels wider than its grid.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
            {
                ColEventDescriptionOnSystemEventsOnPrimaryEventsCode.Width = intColCon - 40;
                ColActiveCodesOnSystemEventsOnPrimaryEventsCode.Width = intColW - 10;
                gbxSystemEventsOnPrimary.Width = intGroupBox - 120;
                gridSystemEvents.Width = intGrid - 120;
            }
            else
            {
                ColEventDescriptionOnSystemEventsOnPrimaryEventsCode.Width = intColCon - 75;
                ColActiveCodesOnSystemEventsOnPrimaryEventsCode.Width = intColW - 30;
                ColRestoralCodeOnSystemEventOnPrimaryEventsCode.Width = intColW3 - 20;
                gbxSystemEventsOnPrimary.Width = intGroupBox - 100;
                gridSystemEvents.Width = intGrid - 100;
            }

            // The secondary system event table uses the same numbers, driven by the secondary
            // phone's format.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
            {
                ColEventDescriptionSystemEventsOnSecondaryEventCodes.Width = intColCon - 40;
                ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes.Width = intColW - 10;
                gbxSystemEventsSecondary.Width = intGroupBox - 120;
                gridSystemEventsSecondary.Width = intGrid - 120;
            }
            else
            {
                ColEventDescriptionSystemEventsOnSecondaryEventCodes.Width = intColCon - 75;
                ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes.Width = intColW - 30;
                ColRestoralCodeOnSystemStatusOnSecondaryEventCodes.Width = intColW3 - 20;
                gbxSystemEventsSecondary.Width = intGroupBox - 100;
                gridSystemEventsSecondary.Width = intGrid - 100;
            }
            // The zone tables keep separate but equal base values for the primary and secondary
            // sides, so one side's numbers can be changed without touching the other.
            int intColCT1P = 70;
            int intColZDP = 140;
            int intColFDP = 74;
            int intColMDP = 80;

            int intColCT1S = 70;
            int intColZDS = 140;
            int intColFDS = 74;
            int intColMDS = 80;

            int intGroupBoxP = 792;
            int intGridP = 776;

            int intGroupBoxS = 792;
            int intGridS = 776;

            // Format "2" sizes only the non-restoral columns: zone description 110, alarm, disable
            // and fault 40 each, maintenance 134, grid 426 and box 442. Otherwise all nine columns
            // are sized: description 90, alarm 40, alarm restoral 45, disable 40, disable restoral
            // 55, fault 40, fault restoral 45, maintenance 62 and maintenance restoral 95, with
            // grid 586 and box 602.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
            {
                ColZoneDescriptionPrimary.Width = intColZDP - 30;
                ColAlarmPrimary.Width = intColCT1P - 30;
                ColDisablePrimary.Width = intColCT1P - 30;
                ColFaultPrimary.Width = intColCT1P - 30;
                ColZoneMaintenacePrimary.Width = intColFDP + 60;

                gridZoneEventsOnPrimary.Width = intGridP - 350;
                gbxPrimaryZonesEventsCode.Width = intGroupBoxP - 350;

            }
            else
            {
                ColZoneDescriptionPrimary.Width = intColZDP - 50;
                ColAlarmPrimary.Width = intColCT1P - 30;
                ColAlarmRestoralPrimary.Width = intColCT1P - 25;
                ColDisablePrimary.Width = intColCT1P - 30;
                ColDisableRestoralPrimary.Width = intColCT1P - 15;
                ColFaultPrimary.Width = intColCT1P - 30;
                ColFaultRestoralPrimary.Width = intColCT1P - 25;
                ColZoneMaintenacePrimary.Width = intColFDP - 12;
                ColZoneMaintenaceRestoralPrimary.Width = intColMDP + 15;

                gridZoneEventsOnPrimary.Width = intGridP - 190;
                gbxPrimaryZonesEventsCode.Width = intGroupBoxP - 190;

            }


            // The secondary zone table matches the primary one, except that in the else layout the
            // alarm restoral column is 35 and the disable restoral column is 45.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
            {
                ColZoneDescriptionOnSecondaryEvents.Width = intColZDS - 30;
                ColAlarmCodeOnSecondaryEvents.Width = intColCT1S - 30;
                ColDisableOnSecondaryEvents.Width = intColCT1S - 30;
                ColFaultCodeSecondaryEvents.Width = intColCT1S - 30;
                ColZoneMaintenanceOnSecondaryEvents.Width = intColFDS + 60;

                gridSecondaryEvents.Width = intGridS - 350;
                gbxSecondaryZonesEventsCode.Width = intGroupBoxS - 350;

            }
            else
            {
                ColZoneDescriptionOnSecondaryEvents.Width = intColZDS - 50;
                ColAlarmCodeOnSecondaryEvents.Width = intColCT1S - 30;
                ColAlarmRestoralCodeOnSecondaryEvents.Width = intColCT1S - 35;
                ColDisableOnSecondaryEvents.Width = intColCT1S - 30;
                ColDisableRestoralOnSecondaryEvents.Width = intColCT1S - 25;
                ColFaultCodeSecondaryEvents.Width = intColCT1S - 30;
                ColFaultCodeSecondaryEvents.Width = intColCT1S - 30;
                ColZoneMaintenanceOnSecondaryEvents.Width = intColFDS - 12;
                ColZoneMaintenanceRestoralSecondaryEvents.Width = intColMDS + 15;

                gridSecondaryEvents.Width = intGridS - 190;
                gbxSecondaryZonesEventsCode.Width = intGroupBoxS - 190;

            }
            // The relay grid and its group box get fixed widths whatever format is in use, 13
            // pixels apart, and the grid shows only a vertical scroll bar.
            gridAnnRelay.Width = 272;
            gbxANNRelay.Width = 285;

            gridAnnRelay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        }
    }
}
