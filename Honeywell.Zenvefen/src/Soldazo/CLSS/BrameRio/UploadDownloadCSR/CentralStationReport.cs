using System;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class CentralStationReport : ICentralStationReport, IConfigFileUpload
    {
        private readonly string BaseUri;
        private readonly string AssociatePanels;
        private readonly string InventorySync;
        private readonly string CsrConfigUploadStatus;

        public CentralStationReport()
        {
            // Each setting is read once per instance, so a changed app setting only takes effect
            // for objects created after the change.
            BaseUri = ConfigurationManager.AppSettings["BaseUrl"];
            // The AssociatePanels setting is a format string, and it is filled with the building
            // id as {0} and the file id as {1}.
            AssociatePanels = ConfigurationManager.AppSettings["AssociatePanels"];
            InventorySync = ConfigurationManager.AppSettings["InventorySync"];
            CsrConfigUploadStatus = ConfigurationManager.AppSettings["CsrConfigUploadStatus"];
        }
        /// <summary>
        /// Returns null when the call fails, when the status is not a success, or when any
        /// exception is thrown. Callers cannot tell these cases apart.
        /// </summary>
        public async Task<PanelImportModel> AssociatePanelsAsync(string token, int buildingId, string fileId, ConfigFileParseInput configFileParseInput)
        {
            PanelImportModel panelImportModel = null;
            try
            {
                using (HttpClientHelper httpClient = new HttpClientHelper(BaseUri, string.Format(AssociatePanels, buildingId, fileId), token))
                {
                    var response = await httpClient.PostDataAsync(configFileParseInput);
                    if (response != null && response.IsSuccessStatusCode)
                    {
                        // Reading .Result blocks until the body has been read, inside an async
                        // method. The ?. does not guard anything, because ReadAsStringAsync
                        // returns a task.
                        panelImportModel = JsonConvert.DeserializeObject<PanelImportModel>(response.Content.ReadAsStringAsync()?.Result);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, so a failure only shows up as the null return
                // value.
                var error = ex.Message;
            }
            return panelImportModel;
        }
        /// <summary>
        /// On success this returns the deserialized string. On an exception it returns null,
        /// so a failure is never returned as a status value.
        /// </summary>
        public async Task<string> FinalizeImportAsync(string token, int buildingId, string fileId, PanelImportPostModel model)
        {
            string status = null;
            try
            {
                using (HttpClientHelper httpClient = new HttpClientHelper(BaseUri, string.Format(InventorySync, buildingId, fileId), token))
                {
                    var response = await httpClient.PostDataAsync(model);
                    if (response != null && response.IsSuccessStatusCode)
                    {
                        // The body must be a JSON string literal, such as "\"done\"". A bare word
                        // in the body would throw, and null would then be returned.
                        status = JsonConvert.DeserializeObject<string>(response.Content.ReadAsStringAsync()?.Result);
                    }
                }
            }
            catch (Exception ex)
            {
                var error = ex.Message;
                status = null;
            }
            return status;
        }
        /// <summary>
        /// This method returns the CSR config upload status details.
        /// </summary>
        /// <param name="token">Token to be used for authorization</param>
        /// <param name="buildingId">Building Id</param>
        /// <param name="csrGuid">CSR Guid</param>
        /// <returns> Returns UploadConfigResponse object.</returns>
        public async Task<UploadConfigResponse> GetCsrConfigUploadStatus(string token, int buildingId, string csrGuid)
        {
            // The result starts as an empty object, not null, so every failure returns a default
            // UploadConfigResponse instead of null.
            UploadConfigResponse uploadConfigResponse = new UploadConfigResponse();
            try
            {
                // The CsrConfigUploadStatus setting is a format string, with the building id as
                // {0} and the CSR guid as {1}.
                using (HttpClientHelper httpClient = new HttpClientHelper(BaseUri, string.Format(CsrConfigUploadStatus, buildingId, csrGuid), token))
                {
                    var response = await httpClient.GetDataAsync();
                    if (response != null && response.IsSuccessStatusCode)
                    {
                        uploadConfigResponse = JsonConvert.DeserializeObject<UploadConfigResponse>(response.Content.ReadAsStringAsync()?.Result);
                    }
                }
            }
            catch (Exception ex)
            {
                var error = ex.Message;
            }
            return uploadConfigResponse;
        }
        /// <summary>
        /// This method returns upload config file response.
        /// </summary>
        /// <param name="token">Token to be used for authorization</param>
        /// <param name="fileName">Configuration file path</param>
        /// <param name="buildingId">Building id</param>
        /// <param name="isOverWrite">isOverWrite true and false as a valid input data.</param>
        /// <returns>Return ServiceResponse object with FileModel as a type.</returns>
        public async Task<ServiceResponse<FileModel>> UploadConfigFile(string token, string fileName, int buildingId, bool isOverWrite = true)
        {
            // The call is delegated to ConfigFileUpload, which already catches its own exceptions.
            // This catch only covers failures in constructing it or in awaiting it.
            ServiceResponse<FileModel> serviceResponse = new ServiceResponse<FileModel>();
            try
            {
                ConfigFileUpload configFileUpload = new ConfigFileUpload();
                serviceResponse = await configFileUpload.UploadConfigFile(token, fileName, buildingId, isOverWrite);
            }
            catch (Exception ex)
            {
                serviceResponse.StatusCode = StatusCode.Failure;
                serviceResponse.Response = ex.Message;
                serviceResponse.Result = null;
            }
            return serviceResponse;
        }
    }
}
