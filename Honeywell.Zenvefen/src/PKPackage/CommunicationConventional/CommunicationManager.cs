using System;
using System.Collections;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    /// <summary>
    /// What an upload request asks the panel for.
    /// </summary>
    public class UploadFilters
    {
        public bool blnConfigData = false;
        public bool blnHistoryData = false;
        public bool blnWalkTestData = false;
        public bool blnTimeData = false;
        public bool blnSystemStatusData = false;
        public bool blnVoltageData = false;
    }

    /// <summary>
    /// Builds the request frames of the upload/download screens. The section flags choose which
    /// part of the configuration a request carries: 1 system programming, 2 DACT, 3 options,
    /// 4 zones (upload: event codes), 5 event codes (upload: zones), 6 custom data, 7 (upload)
    /// time/date.
    /// </summary>
    public class CommunicationManager
    {
        public static bool blnUploadCommand = false;
        /// <summary>
        /// Set before the first request of a download; that request loads the customer's saved
        /// configuration into ProtocolManager.facp.
        /// </summary>
        public static bool boolFirstTimeDownload = false;
        public int intConfigDataFlag = 0;
        public int intDownloadConfigDataFlag = 0;
        public int intHistoryGroupFlag = 0;
        public int intWalktestGroupFlag = 0;
        public string strErrorMessage = null;
        /// <summary>
        /// The firmware the panel reported in its product ID at Connect; the download's blocks are
        /// formed for it, whatever the saved configuration holds.
        /// </summary>
        public string strPanelFirmwareString = null;
        private ProtocolManager objProtocolManager = new ProtocolManager();
        private Manager mgr = new Manager();

        public byte[] InitializePanel(InitializeProgramCode enmProgramCode, string strSecretCode)
        {
            return objProtocolManager.InitializePanel(enmProgramCode, strSecretCode);
        }

        /// <summary>
        /// The upload request for the first filter set. Returns null when no filter is set.
        /// </summary>
        public byte[] Upload(UploadFilters filters)
        {
            int intCode = 0;
            if (filters.blnConfigData)
            {
                UploadProgramCode[] enmConfigCodes = { UploadProgramCode.SYSTEM_PROGRAMMING_UPLOAD, UploadProgramCode.DACT_CONFIG_UPLOAD,
                    UploadProgramCode.OPTIONS_UPLOAD, UploadProgramCode.EVENT_CODE_UPLOAD, UploadProgramCode.ZONE_UPLOAD,
                    UploadProgramCode.CUSTOM_NOUN_ADJ_UPLOAD, UploadProgramCode.TIME_DATE_UPLOAD };
                intCode = (int)enmConfigCodes[intConfigDataFlag - 1];
            }
            else if (filters.blnHistoryData)
                intCode = (int)UploadProgramCode.HISTORY_UPLOAD1 + intHistoryGroupFlag - 1;
            else if (filters.blnWalkTestData)
                intCode = (int)UploadProgramCode.WALKTEST_UPLOAD1 + intWalktestGroupFlag - 1;
            else if (filters.blnTimeData)
                intCode = (int)UploadProgramCode.TIME_DATE_UPLOAD;
            else if (filters.blnSystemStatusData)
                intCode = (int)UploadProgramCode.PANEL_STATUS_UPLOAD;
            else if (filters.blnVoltageData)
                intCode = (int)UploadProgramCode.ZONE_STATUS_UPLOAD;
            else
                return null;
            return objProtocolManager.createTxPacket("SOH", objProtocolManager.getTransactionCode(intCode), new byte[0]);
        }

        /// <summary>
        /// The download request for a program code: configuration sections (by
        /// intDownloadConfigDataFlag), security and time/date carry data, commands carry none.
        /// Returns null when the saved configuration cannot be read or a block cannot be formed.
        /// </summary>
        public byte[] Download(int intCustomerID, DownloadProgramCode enmProgramCode)
        {
            try
            {
                if (boolFirstTimeDownload)
                {
                    FACP facpSaved = new FACP();
                    if (mgr.getConfigurationData(intCustomerID, "Saved", ref facpSaved) != 0)
                    {
                        strErrorMessage = "Saved configuration could not be read.";
                        return null;
                    }
                    facpSaved.strPanelFirmwareString = strPanelFirmwareString;
                    ProtocolManager.facp = facpSaved;
                    boolFirstTimeDownload = false;
                }
                byte[] bytData = new byte[0];
                if (enmProgramCode == DownloadProgramCode.DOWNLOAD_CODE_CONFIG)
                {
                    switch (intDownloadConfigDataFlag)
                    {
                        case 1: bytData = objProtocolManager.FormSystemProgrammingDataPacket(ref ProtocolManager.facp); break;
                        case 2: bytData = objProtocolManager.FormDACT(ref ProtocolManager.facp); break;
                        case 3: bytData = objProtocolManager.FormOptions(ref ProtocolManager.facp); break;
                        case 4: bytData = objProtocolManager.FormZone(ref ProtocolManager.facp); break;
                        case 5: bytData = objProtocolManager.FormEventCode(ref ProtocolManager.facp); break;
                        case 6: bytData = FormCustomData(); break;
                    }
                }
                else if (enmProgramCode == DownloadProgramCode.DOWNLOAD_CODE_SECURITY)
                    bytData = objProtocolManager.FormSecurity(ref ProtocolManager.facp);
                else if (enmProgramCode == DownloadProgramCode.DOWNLOAD_CODE_TIME_DATE)
                    bytData = objProtocolManager.FormTimeDate();
                if (bytData == null)
                {
                    strErrorMessage = objProtocolManager.strErrorMessage;
                    return null;
                }
                return objProtocolManager.createTxPacket("SOH", objProtocolManager.getTransactionCode((int)enmProgramCode), bytData);
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// The selected custom adjectives and nouns in the layout the custom data upload reads:
        /// the two counts, then each entry as 10 ASCII bytes, adjectives first.
        /// </summary>
        private byte[] FormCustomData()
        {
            ArrayList arrAdjectives = new ArrayList();
            ArrayList arrNouns = new ArrayList();
            mgr.getSelectedCustomData("adjective", ref arrAdjectives);
            mgr.getSelectedCustomData("noun", ref arrNouns);
            byte[] bytData = new byte[2 + (arrAdjectives.Count + arrNouns.Count) * 10];
            bytData[0] = Convert.ToByte(arrAdjectives.Count);
            bytData[1] = Convert.ToByte(arrNouns.Count);
            int i = 2;
            foreach (ArrayList arrList in new ArrayList[] { arrAdjectives, arrNouns })
            {
                foreach (object objText in arrList)
                {
                    System.Text.Encoding.ASCII.GetBytes(objText.ToString().PadRight(10).Substring(0, 10)).CopyTo(bytData, i);
                    i += 10;
                }
            }
            return bytData;
        }

        /// <summary>
        /// Records whether a reply to a download or command was acknowledged (ACK at byte 12, or
        /// 13 for a USB report). Returns 0 when it was, -1 otherwise.
        /// </summary>
        public int WaitForResponse(byte[] bytResponse)
        {
            ProtocolManager.blnACKFound = bytResponse != null && bytResponse.Length > 13
                && (bytResponse[12] == ProtocolManager.ACK || bytResponse[13] == ProtocolManager.ACK);
            return ProtocolManager.blnACKFound ? 0 : -1;
        }
    }
}
