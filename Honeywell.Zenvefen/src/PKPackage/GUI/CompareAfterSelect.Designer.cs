using System;
using System.Drawing;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CompareAfterSelect
    {
        #region Win Controls

        public void loadFACPObjectForCompar(Panel.FACP udtObjectOne)
        {

            Font stdFontBold = new Font(gridConfigOne.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);

            gridConfigOne.Rows.Add(516);
            gridConfigTwo.Rows.Add(516);



            gridConfigOne[0, 0].Value = CustomerDetail.udtMessages[141].ToString();
            gridConfigOne[0, 0].Style.Font = stdFontBold;


            gridConfigOne[0, 1].Value = CustomerDetail.udtMessages[142].ToString();
            gridConfigOne[0, 1].Style.Font = stdFontBold;

            int j = 3;
            gridConfigOne[0, 2].Value = " " + CustomerDetail.udtMessages[143].ToString();

            for (int i = 0; i < 10; i++)
            {
                int j1 = 0;
                int j2 = 0;
                gridConfigOne[0, j].Value = "   Zone " + (i + 1).ToString() + " Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue;

                gridConfigOne[0, j].Value = "   Zone " + (i + 1).ToString() + " Type";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;

                gridConfigOne[0, j].Value = "   Zone " + (i + 1).ToString() + " Noun";
                j1 = j;
                if (udtObjectOne.ConfigData.inputOutput.zone[i].zoneNoun.strFeatureValue == "")
                {
                    gridConfigOne[1, j].Value = "N/A";
                    gridConfigOne[2, j++].Value = "N/A";
                }
                else
                {
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneNoun.strFeatureValue;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneNoun.strFeatureValue;


                }

                gridConfigOne[0, j].Value = "   Zone " + (i + 1).ToString() + " Adjectives";
                j2 = j;
                if (udtObjectOne.ConfigData.inputOutput.zone[i].zoneAdjective.strFeatureValue == "")
                {
                    gridConfigOne[1, j].Value = "N/A";
                    gridConfigOne[2, j++].Value = "N/A";
                }
                else
                {
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneAdjective.strFeatureValue;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneAdjective.strFeatureValue;
                }

                gridConfigOne[0, j].Value = "   Zone " + (i + 1).ToString() + " Cutom Label";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue;

                if (udtObjectOne.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue == "********************")
                {
                    gridConfigOne[1, j1].Value = "";
                    gridConfigOne[2, j1].Value = "";

                    gridConfigOne[1, j2].Value = "";
                    gridConfigOne[2, j2].Value = "";

                }


                gridConfigOne[0, j].Value = "   Zone " + (i + 1).ToString() + " PAS Pre Signal";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneDelay.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneDelay.strFeatureValue;

                gridConfigOne[0, j].Value = "   Zone " + (i + 1).ToString() + " Alarm Verification";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneVerification.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneVerification.strFeatureValue;

                gridConfigOne[0, j].Value = "   Zone " + (i + 1).ToString() + " Freeze Supervision";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneFreezeSupervision.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.zone[i].zoneFreezeSupervision.strFeatureValue;

                if (i != 9)
                    gridConfigOne[0, j++].Value = " Zone " + (i + 2).ToString();

            }

            gridConfigOne[0, j].Value = "- Input Output NAC";
            gridConfigOne[0, j++].Style.Font = stdFontBold;

            for (int i = 0; i < 4; i++)
            {
                gridConfigOne[0, j++].Value = " NAC " + (i + 1).ToString();
                gridConfigOne[0, j].Value = "   NAC " + (i + 1).ToString() + " Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.nACs[i].nACEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.nACs[i].nACEnabled.strFeatureValue;

                gridConfigOne[0, j].Value = "   NAC " + (i + 1).ToString() + " Silenceable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.nACs[i].nACSilence.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.nACs[i].nACSilence.strFeatureValue;

                gridConfigOne[0, j].Value = "   NAC " + (i + 1).ToString() + " Coding";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.nACs[i].nACCoding.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.nACs[i].nACCoding.strFeatureValue;

                gridConfigOne[0, j].Value = "   NAC " + (i + 1).ToString() + " Auto Silence";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.nACs[i].nACAutoSilence.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.nACs[i].nACAutoSilence.strFeatureValue;

                gridConfigOne[0, j].Value = "   NAC " + (i + 1).ToString() + " Silence Inhibit";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.nACs[i].nACSilenceInhibit.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.nACs[i].nACSilenceInhibit.strFeatureValue;

            }

            gridConfigOne[0, j].Value = "- Input Output Relay";
            gridConfigOne[0, j++].Style.Font = stdFontBold;

            for (int i = 0; i < 3; i++)
            {
                gridConfigOne[0, j++].Value = " Relay " + (i + 1).ToString();
                gridConfigOne[0, j].Value = "  Relay " + (i + 1).ToString() + " Type";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.inputOutput.relays[i].relayFunction.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.inputOutput.relays[i].relayFunction.strFeatureValue;
            }

            try
            {

                gridConfigOne[0, j].Value = "- Reporting";
                gridConfigOne[0, j++].Style.Font = stdFontBold;
                gridConfigOne[0, j].Value = "  Reporting Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue;

                gridConfigOne[0, j].Value = "  Backup Reporting";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue;

                gridConfigOne[0, j].Value = "  Trouble Call Limit ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;

                gridConfigOne[0, j].Value = "- Primary Central Station";
                gridConfigOne[0, j++].Style.Font = stdFontBold;
                gridConfigOne[0, j].Value = "  Phone Number";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;

                gridConfigOne[0, j].Value = "  Communication Format";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue;

                gridConfigOne[0, j].Value = "  Account Code";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;

                gridConfigOne[0, j].Value = "  24 Hour Test Time ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;


                gridConfigOne[0, j].Value = "  Test Time Interval";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue;


                gridConfigOne[0, j].Value = "  Phone Line Type";
                if (udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                {
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue;
                }
                else
                {
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue;
                }


                gridConfigOne[0, j].Value = "- Secondary Central Station";
                gridConfigOne[0, j++].Style.Font = stdFontBold;
                gridConfigOne[0, j].Value = "  Phone Number";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;

                gridConfigOne[0, j].Value = "  Communication Format";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue;

                gridConfigOne[0, j].Value = "  Account Code";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;

                gridConfigOne[0, j].Value = "  24 Hour Test Time ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;

                gridConfigOne[0, j].Value = "  Test Time Interval";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue;

                gridConfigOne[0, j].Value = "  Phone Line Type";
                if (udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue == "2")
                {
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue;
                }
                else
                {
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue;
                }

                gridConfigOne[0, j].Value = "- Service Terminal Ring Count";
                gridConfigOne[0, j++].Style.Font = stdFontBold;


                gridConfigOne.Rows[j].Visible = true;
                gridConfigOne[0, j].Value = " " + udtObjectOne.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureDesc;
                gridConfigOne[1, j++].Value = udtObjectOne.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue;

                gridConfigOne[0, j].Value = "- Primary Zone Event Codes";
                gridConfigOne[0, j++].Style.Font = stdFontBold;
                for (int i = 0; i < 10; i++)
                {
                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Alarm Code";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Disable Code";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Fault Code";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Zone Maintenance Code";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue;

                }

                gridConfigOne[0, j].Value = "- Primary NAC Event Codes";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                for (int i = 0; i < 4; i++)
                {
                    gridConfigOne[0, j].Value = "  NAC " + (i + 1).ToString() + " Disable ";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].disableCode.strFeatureValue;


                    gridConfigOne[0, j].Value = "  NAC " + (i + 1).ToString() + " Fault ";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].faultCode.strFeatureValue;
                }
                gridConfigOne[0, j].Value = "- Primary Upload/Download";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                gridConfigOne[0, j].Value = "  Upload Download Request ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

                gridConfigOne[0, j].Value = "  Upload Successful ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;

                gridConfigOne[0, j].Value = "  Upload Download Fail ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;

                gridConfigOne[0, j].Value = "  Download Successful ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;

                gridConfigOne[0, j].Value = "- Primary System Event Codes";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                gridConfigOne[0, j].Value = "  Ground";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue;

                gridConfigOne[0, j].Value = "  Telco Primary Line";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

                gridConfigOne[0, j].Value = "  No Battery";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue;

                gridConfigOne[0, j].Value = "  Low Battery";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue;

                gridConfigOne[0, j].Value = "  Option Card";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue;

                gridConfigOne[0, j].Value = "  AC Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Comm Fault 1";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue;

                gridConfigOne[0, j].Value = "  Comm Fault 2";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue;

                gridConfigOne[0, j].Value = "  Total Comm Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Future";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue;

                gridConfigOne[0, j].Value = "  Memory Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Power Supply Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  System Off Normal";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

                gridConfigOne[0, j].Value = "  System Off Normal Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

                gridConfigOne[0, j].Value = "  24 Hour Test";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

                gridConfigOne[0, j].Value = "  24 Hour Test Abnormal";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigOne[0, j].Value = "  Telco Secondary";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

                gridConfigOne[0, j].Value = "  Charger";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue;

                gridConfigOne[0, j].Value = "  Printer";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue;

                gridConfigOne[0, j].Value = "  Ann Bus";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue;

                gridConfigOne[0, j].Value = "  Drill";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue;

                gridConfigOne[0, j].Value = "  Voice Evac";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;

                gridConfigOne[0, j].Value = "  Acknowledge";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;

                gridConfigOne[0, j].Value = "  Resest";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;

                gridConfigOne[0, j].Value = "- Secondary Zone Event Codes";
                gridConfigOne[0, j++].Style.Font = stdFontBold;
                for (int i = 0; i < 10; i++)
                {
                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Alarm Code";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Disable Code";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Fault Code";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Zone Maintenance Code";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue;

                }

                gridConfigOne[0, j].Value = "- Secondary NAC Event Codes";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                for (int i = 0; i < 4; i++)
                {
                    gridConfigOne[0, j].Value = "  NAC " + (i + 1).ToString() + " Disable ";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValue;


                    gridConfigOne[0, j].Value = "  NAC " + (i + 1).ToString() + " Fault ";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValue;
                }
                gridConfigOne[0, j].Value = "- Secondary Upload/Download";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                gridConfigOne[0, j].Value = "  Upload Download Request ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

                gridConfigOne[0, j].Value = "  Upload Successful ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;

                gridConfigOne[0, j].Value = "  Upload Download Fail ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;

                gridConfigOne[0, j].Value = "  Download Successful ";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;

                gridConfigOne[0, j].Value = "- Secondary System Event Codes";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                gridConfigOne[0, j].Value = "  Ground";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue;

                gridConfigOne[0, j].Value = "  Telco Primary Line";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

                gridConfigOne[0, j].Value = "  No Battery";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue;

                gridConfigOne[0, j].Value = "  Low Battery";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue;

                gridConfigOne[0, j].Value = "  Option Card";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue;

                gridConfigOne[0, j].Value = "  AC Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Comm Fault 1";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue;

                gridConfigOne[0, j].Value = "  Comm Fault 2";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue;

                gridConfigOne[0, j].Value = "  Total Comm Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Future";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue;

                gridConfigOne[0, j].Value = "  Memory Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Power Supply Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  System Off Normal";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

                gridConfigOne[0, j].Value = "  System Off Normal Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

                gridConfigOne[0, j].Value = "  24 Hour Test";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

                gridConfigOne[0, j].Value = "  24 Hour Test Abnormal";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigOne[0, j].Value = "  Telco Secondary";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

                gridConfigOne[0, j].Value = "  Charger";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue;

                gridConfigOne[0, j].Value = "  Printer";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue;

                gridConfigOne[0, j].Value = "  Ann Bus";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue;

                gridConfigOne[0, j].Value = "  Drill";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue;

                gridConfigOne[0, j].Value = "  Voice Evac";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;

                gridConfigOne[0, j].Value = "  Acknowledge";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;

                gridConfigOne[0, j].Value = "  Resest";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;

                gridConfigOne[0, j].Value = "- Primary Zone Restoral Event Codes";
                gridConfigOne[0, j++].Style.Font = stdFontBold;
                for (int i = 0; i < 10; i++)
                {
                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Alarm Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Disable Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Fault Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Zone Maintenance Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValue;

                }

                gridConfigOne[0, j].Value = "- Primary NAC Restoral Event Codes";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                for (int i = 0; i < 4; i++)
                {
                    gridConfigOne[0, j].Value = "  NAC " + (i + 1).ToString() + " Disable Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValue;


                    gridConfigOne[0, j].Value = "  NAC " + (i + 1).ToString() + " Fault Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValue;
                }
                gridConfigOne[0, j].Value = "- Primary Upload/Download Restoral";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                gridConfigOne[0, j].Value = "  Upload Download Request Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;

                gridConfigOne[0, j].Value = "  Upload Successful Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

                gridConfigOne[0, j].Value = "  Upload Download Fail Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

                gridConfigOne[0, j].Value = "  Download Successful Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;

                gridConfigOne[0, j].Value = "- Primary System Event Codes Restoral";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                gridConfigOne[0, j].Value = "  Ground";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

                gridConfigOne[0, j].Value = "  Telco Primary Line";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

                gridConfigOne[0, j].Value = "  No Battery";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

                gridConfigOne[0, j].Value = "  Low Battery";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;

                gridConfigOne[0, j].Value = "  Option Card";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

                gridConfigOne[0, j].Value = "  AC Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Comm Fault 1";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;

                gridConfigOne[0, j].Value = "  Comm Fault 2";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

                gridConfigOne[0, j].Value = "  Total Comm Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Future";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

                gridConfigOne[0, j].Value = "  Memory Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Power Supply Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  System Off Normal";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

                gridConfigOne[0, j].Value = "  System Off Normal Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

                gridConfigOne[0, j].Value = "  24 Hour Test";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

                gridConfigOne[0, j].Value = "  24 Hour Test Abnormal";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigOne[0, j].Value = "  Telco Secondary";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

                gridConfigOne[0, j].Value = "  Charger";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

                gridConfigOne[0, j].Value = "  Printer";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

                gridConfigOne[0, j].Value = "  Ann Bus";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

                gridConfigOne[0, j].Value = "  Drill";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

                gridConfigOne[0, j].Value = "  Voice Evac";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;

                gridConfigOne[0, j].Value = "  Acknowledge";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;

                gridConfigOne[0, j].Value = "  Resest";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;

                gridConfigOne[0, j].Value = "- Secondary Zone Restoral Event Codes";
                gridConfigOne[0, j++].Style.Font = stdFontBold;
                for (int i = 0; i < 10; i++)
                {
                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Alarm Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Disable Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Fault Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValue;

                    gridConfigOne[0, j].Value = "  Zone " + (i + 1).ToString() + " Zone Maintenance Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValue;

                }

                gridConfigOne[0, j].Value = "- Secondary NAC Restoral Event Codes";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                for (int i = 0; i < 4; i++)
                {
                    gridConfigOne[0, j].Value = "  NAC " + (i + 1).ToString() + " Disable Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValue;


                    gridConfigOne[0, j].Value = "  NAC " + (i + 1).ToString() + " Fault Restoral";
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValue;
                }
                gridConfigOne[0, j].Value = "- Secondary Upload/Download Restoral";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                gridConfigOne[0, j].Value = "  Upload Download Request Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;

                gridConfigOne[0, j].Value = "  Upload Successful Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

                gridConfigOne[0, j].Value = "  Upload Download Fail Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

                gridConfigOne[0, j].Value = "  Download Successful Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;

                gridConfigOne[0, j].Value = "- Secondary System Event Codes Restoral";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                gridConfigOne[0, j].Value = "  Ground";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

                gridConfigOne[0, j].Value = "  Telco Primary Line";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

                gridConfigOne[0, j].Value = "  No Battery";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

                gridConfigOne[0, j].Value = "  Low Battery";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;

                gridConfigOne[0, j].Value = "  Option Card";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

                gridConfigOne[0, j].Value = "  AC Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Comm Fault 1";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;

                gridConfigOne[0, j].Value = "  Comm Fault 2";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

                gridConfigOne[0, j].Value = "  Total Comm Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Future";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

                gridConfigOne[0, j].Value = "  Memory Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  Power Supply Fault";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

                gridConfigOne[0, j].Value = "  System Off Normal";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

                gridConfigOne[0, j].Value = "  System Off Normal Restoral";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

                gridConfigOne[0, j].Value = "  24 Hour Test";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

                gridConfigOne[0, j].Value = "  24 Hour Test Abnormal";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigOne[0, j].Value = "  Telco Secondary";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

                gridConfigOne[0, j].Value = "  Charger";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

                gridConfigOne[0, j].Value = "  Printer";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

                gridConfigOne[0, j].Value = "  Ann Bus";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

                gridConfigOne[0, j].Value = "  Drill";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

                gridConfigOne[0, j].Value = "  Voice Evac";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;

                gridConfigOne[0, j].Value = "  Acknowledge";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;

                gridConfigOne[0, j].Value = "  Resest";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;

                gridConfigOne[0, j].Value = "- ANN BUS";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                gridConfigOne[0, j].Value = "  ANN BUS Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue;



                gridConfigOne[0, j].Value = "  Secondary ANN BUS Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue;


                int loopLimit;
                loopLimit = j + 8;
                for (int i = j, k = 1; i < (loopLimit); i++, k++)
                {
                    gridConfigOne[0, i].Value = "  ANN BUS Module " + k.ToString();
                }

                int j99 = j, j0 = 0;

                while (j99 < loopLimit)
                {
                    try
                    {
                        gridConfigOne[1, j99].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusAddr[j0].moduleType.strFeatureValueDesc;
                        gridConfigOne[2, j99].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusAddr[j0].moduleType.strFeatureValue;
                    }
                    catch (NullReferenceException)
                    {
                    }
                    j99++;
                    j0++;
                }

                j = j + 8;
                gridConfigOne[0, j].Value = "  ANN Printer Port";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Printer Supervisory";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Printer Baud Rate";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Printer Parity";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Printer Data Bit";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Printer OffLine";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Printer Stop Bit";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Lock Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Peizo Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Ack Button/Step (Applicable for Canadian Option only) Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Silence Button Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Reset Button/Lamp Test (Applicable for Canadian Option only) Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue;

                gridConfigOne[0, j].Value = "  ANN Drill Button/Sounder Test (Applicable for Canadian Option only) Enable";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue;


                gridConfigOne[0, j].Value = "  ANN Bus Piezo Enable";
                gridConfigOne[1, j].Value = "Future";
                gridConfigOne[2, j++].Value = "Future";
                int RelayLoopLimit;
                RelayLoopLimit = j + 10;
                for (int i = j, k = 1; i < (RelayLoopLimit); i++, k++)
                {
                    gridConfigOne[0, i].Value = "  ANN BUS Relay" + k.ToString();
                }

                for (int i = j, k = 0; i < RelayLoopLimit; i++, k++)
                {
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusRelay[k].relayType.strFeatureValueDesc;
                    gridConfigOne[2, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusRelay[k].relayType.strFeatureValue;
                }
                j = j + 10;

                gridConfigOne[0, j].Value = "- System Setup";
                gridConfigOne[0, j++].Style.Font = stdFontBold;

                gridConfigOne[0, j].Value = "  Clock Format";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue;

                gridConfigOne[0, j].Value = "  PAS Delay";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;

                gridConfigOne[0, j].Value = "  Presignal Delay";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.timer.presignal.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.timer.presignal.strFeatureValue;

                gridConfigOne[0, j].Value = "  Water Flow Delay";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;

                gridConfigOne[0, j].Value = "  AC Loss Delay";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;

                gridConfigOne[0, j].Value = "  Trouble Reminder";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.others.troubleReminder.strFeatureValue;

                gridConfigOne[0, j].Value = "  Charger";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.others.charger.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.others.charger.strFeatureValue;

                gridConfigOne[0, j].Value = "  Canadian Option";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.others.CandianOption.strFeatureValue;

                gridConfigOne[0, j].Value = "  Banner Display";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue;

                gridConfigOne[0, j].Value = "  Banner Text";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.banner.bannerText.strFeatureValue;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.banner.bannerText.strFeatureValue;

                gridConfigOne[0, j].Value = "  Daylight Savings";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue;

                gridConfigOne[0, j].Value = "  Start Month";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue;

                gridConfigOne[0, j].Value = "  End Month";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue;

                gridConfigOne[0, j].Value = "  Start Week";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue;

                gridConfigOne[0, j].Value = "  End Week";
                gridConfigOne[1, j].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;
                gridConfigOne[2, j++].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue;

                gridConfigOne[0, j].Value = "+";
                gridConfigOne.Rows[j].Visible = false;


            }
            catch (System.Exception)
            {
            }



            #region Show Right side values

            loadGridTwo(udtObjectTwo);
            #endregion
        }




        #endregion       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ColFeature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFeatureDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFeatureVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFeatureTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFeatureDescriptionTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFeatureValueTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFirstCustomer = new System.Windows.Forms.Label();
            this.tbxFirstCustomer = new System.Windows.Forms.TextBox();
            this.lblSelectedConfiguration = new System.Windows.Forms.Label();
            this.tbxConfigForFirst = new System.Windows.Forms.TextBox();
            this.lblSecondCustomer = new System.Windows.Forms.Label();
            this.tbxSecondCustomer = new System.Windows.Forms.TextBox();
            this.lblSelectedConfiguration2 = new System.Windows.Forms.Label();
            this.tbxConfigForSecond = new System.Windows.Forms.TextBox();
            this.gridConfigOne = new System.Windows.Forms.DataGridView();
            this.gridConfigTwo = new System.Windows.Forms.DataGridView();
            this.btn_showAll_CompareFile = new System.Windows.Forms.Button();
            this.btn_Difference = new System.Windows.Forms.Button();
            this.btnExpandAll = new System.Windows.Forms.Button();
            this.btnCollapseAll = new System.Windows.Forms.Button();
            this.btnPrintDiff = new System.Windows.Forms.Button();
            this.btn_OtherFiles = new System.Windows.Forms.Button();
            this.btn_Close_On_CompareFiles1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblFirstCustomer
            //
            this.lblFirstCustomer.Location = new System.Drawing.Point(10, 12);
            this.lblFirstCustomer.Name = "lblFirstCustomer";
            this.lblFirstCustomer.Size = new System.Drawing.Size(130, 20);
            this.lblFirstCustomer.Text = "First Customer";
            //
            // tbxFirstCustomer
            //
            this.tbxFirstCustomer.Location = new System.Drawing.Point(145, 10);
            this.tbxFirstCustomer.Name = "tbxFirstCustomer";
            this.tbxFirstCustomer.Size = new System.Drawing.Size(330, 23);
            //
            // lblSelectedConfiguration
            //
            this.lblSelectedConfiguration.Location = new System.Drawing.Point(10, 42);
            this.lblSelectedConfiguration.Name = "lblSelectedConfiguration";
            this.lblSelectedConfiguration.Size = new System.Drawing.Size(130, 20);
            this.lblSelectedConfiguration.Text = "Selected Configuration";
            //
            // tbxConfigForFirst
            //
            this.tbxConfigForFirst.Location = new System.Drawing.Point(145, 40);
            this.tbxConfigForFirst.Name = "tbxConfigForFirst";
            this.tbxConfigForFirst.Size = new System.Drawing.Size(330, 23);
            //
            // lblSecondCustomer
            //
            this.lblSecondCustomer.Location = new System.Drawing.Point(500, 12);
            this.lblSecondCustomer.Name = "lblSecondCustomer";
            this.lblSecondCustomer.Size = new System.Drawing.Size(130, 20);
            this.lblSecondCustomer.Text = "Second Customer";
            //
            // tbxSecondCustomer
            //
            this.tbxSecondCustomer.Location = new System.Drawing.Point(635, 10);
            this.tbxSecondCustomer.Name = "tbxSecondCustomer";
            this.tbxSecondCustomer.Size = new System.Drawing.Size(330, 23);
            //
            // lblSelectedConfiguration2
            //
            this.lblSelectedConfiguration2.Location = new System.Drawing.Point(500, 42);
            this.lblSelectedConfiguration2.Name = "lblSelectedConfiguration2";
            this.lblSelectedConfiguration2.Size = new System.Drawing.Size(130, 20);
            this.lblSelectedConfiguration2.Text = "Selected Configuration";
            //
            // tbxConfigForSecond
            //
            this.tbxConfigForSecond.Location = new System.Drawing.Point(635, 40);
            this.tbxConfigForSecond.Name = "tbxConfigForSecond";
            this.tbxConfigForSecond.Size = new System.Drawing.Size(330, 23);
            //
            // gridConfigOne
            //
            this.gridConfigOne.Location = new System.Drawing.Point(10, 75);
            this.gridConfigOne.Name = "gridConfigOne";
            this.gridConfigOne.AllowUserToAddRows = false;
            this.gridConfigOne.AllowUserToDeleteRows = false;
            this.gridConfigOne.ReadOnly = true;
            this.gridConfigOne.RowHeadersVisible = false;
            this.gridConfigOne.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFeature,
            this.ColFeatureDes,
            this.ColFeatureVal});
            this.gridConfigOne.Size = new System.Drawing.Size(480, 480);
            //
            // gridConfigTwo
            //
            this.gridConfigTwo.Location = new System.Drawing.Point(500, 75);
            this.gridConfigTwo.Name = "gridConfigTwo";
            this.gridConfigTwo.AllowUserToAddRows = false;
            this.gridConfigTwo.AllowUserToDeleteRows = false;
            this.gridConfigTwo.ReadOnly = true;
            this.gridConfigTwo.RowHeadersVisible = false;
            this.gridConfigTwo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFeatureTwo,
            this.ColFeatureDescriptionTwo,
            this.ColFeatureValueTwo});
            this.gridConfigTwo.Size = new System.Drawing.Size(480, 480);
            //
            // btn_showAll_CompareFile
            //
            this.btn_showAll_CompareFile.Location = new System.Drawing.Point(10, 570);
            this.btn_showAll_CompareFile.Name = "btn_showAll_CompareFile";
            this.btn_showAll_CompareFile.Size = new System.Drawing.Size(110, 27);
            this.btn_showAll_CompareFile.Text = "Show All";
            this.btn_showAll_CompareFile.UseVisualStyleBackColor = true;
            this.btn_showAll_CompareFile.Click += new System.EventHandler(this.btn_showAll_CompareFile_Click);
            //
            // btn_Difference
            //
            this.btn_Difference.Location = new System.Drawing.Point(130, 570);
            this.btn_Difference.Name = "btn_Difference";
            this.btn_Difference.Size = new System.Drawing.Size(110, 27);
            this.btn_Difference.Text = "Difference";
            this.btn_Difference.UseVisualStyleBackColor = true;
            this.btn_Difference.Click += new System.EventHandler(this.btn_Difference_Click);
            //
            // btnExpandAll
            //
            this.btnExpandAll.Location = new System.Drawing.Point(250, 570);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(110, 27);
            this.btnExpandAll.Text = "Expand All";
            this.btnExpandAll.UseVisualStyleBackColor = true;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            //
            // btnCollapseAll
            //
            this.btnCollapseAll.Location = new System.Drawing.Point(370, 570);
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.Size = new System.Drawing.Size(110, 27);
            this.btnCollapseAll.Text = "Collapse All";
            this.btnCollapseAll.UseVisualStyleBackColor = true;
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            //
            // btnPrintDiff
            //
            this.btnPrintDiff.Location = new System.Drawing.Point(490, 570);
            this.btnPrintDiff.Name = "btnPrintDiff";
            this.btnPrintDiff.Size = new System.Drawing.Size(120, 27);
            this.btnPrintDiff.Text = "Print Difference";
            this.btnPrintDiff.UseVisualStyleBackColor = true;
            this.btnPrintDiff.Click += new System.EventHandler(this.btnPrintDiff_Click);
            //
            // btn_OtherFiles
            //
            this.btn_OtherFiles.Location = new System.Drawing.Point(750, 570);
            this.btn_OtherFiles.Name = "btn_OtherFiles";
            this.btn_OtherFiles.Size = new System.Drawing.Size(110, 27);
            this.btn_OtherFiles.Text = "Other Files";
            this.btn_OtherFiles.UseVisualStyleBackColor = true;
            this.btn_OtherFiles.Click += new System.EventHandler(this.btn_OtherFiles_Click);
            //
            // btn_Close_On_CompareFiles1
            //
            this.btn_Close_On_CompareFiles1.Location = new System.Drawing.Point(870, 570);
            this.btn_Close_On_CompareFiles1.Name = "btn_Close_On_CompareFiles1";
            this.btn_Close_On_CompareFiles1.Size = new System.Drawing.Size(110, 27);
            this.btn_Close_On_CompareFiles1.Text = "Close";
            this.btn_Close_On_CompareFiles1.UseVisualStyleBackColor = true;
            this.btn_Close_On_CompareFiles1.Click += new System.EventHandler(this.btn_Close_On_CompareFiles1_Click);
            //
            // ColFeature
            //
            this.ColFeature.HeaderText = "Feature";
            this.ColFeature.Name = "ColFeature";
            this.ColFeature.Width = 200;
            //
            // ColFeatureDes
            //
            this.ColFeatureDes.HeaderText = "Description";
            this.ColFeatureDes.Name = "ColFeatureDes";
            this.ColFeatureDes.Width = 160;
            //
            // ColFeatureVal
            //
            this.ColFeatureVal.HeaderText = "Value";
            this.ColFeatureVal.Name = "ColFeatureVal";
            this.ColFeatureVal.Width = 80;
            //
            // ColFeatureTwo
            //
            this.ColFeatureTwo.HeaderText = "Feature";
            this.ColFeatureTwo.Name = "ColFeatureTwo";
            this.ColFeatureTwo.Width = 200;
            //
            // ColFeatureDescriptionTwo
            //
            this.ColFeatureDescriptionTwo.HeaderText = "Description";
            this.ColFeatureDescriptionTwo.Name = "ColFeatureDescriptionTwo";
            this.ColFeatureDescriptionTwo.Width = 160;
            //
            // ColFeatureValueTwo
            //
            this.ColFeatureValueTwo.HeaderText = "Value";
            this.ColFeatureValueTwo.Name = "ColFeatureValueTwo";
            this.ColFeatureValueTwo.Width = 80;
            //
            // CompareAfterSelect
            //
            this.ClientSize = new System.Drawing.Size(990, 610);
            this.Controls.Add(this.lblFirstCustomer);
            this.Controls.Add(this.tbxFirstCustomer);
            this.Controls.Add(this.lblSelectedConfiguration);
            this.Controls.Add(this.tbxConfigForFirst);
            this.Controls.Add(this.lblSecondCustomer);
            this.Controls.Add(this.tbxSecondCustomer);
            this.Controls.Add(this.lblSelectedConfiguration2);
            this.Controls.Add(this.tbxConfigForSecond);
            this.Controls.Add(this.gridConfigOne);
            this.Controls.Add(this.gridConfigTwo);
            this.Controls.Add(this.btn_showAll_CompareFile);
            this.Controls.Add(this.btn_Difference);
            this.Controls.Add(this.btnExpandAll);
            this.Controls.Add(this.btnCollapseAll);
            this.Controls.Add(this.btnPrintDiff);
            this.Controls.Add(this.btn_OtherFiles);
            this.Controls.Add(this.btn_Close_On_CompareFiles1);
            this.Name = "CompareAfterSelect";
            this.Text = "Compare Configurations";
            this.Load += new System.EventHandler(this.CompareAfterSelect_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
