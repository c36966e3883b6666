using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class ConfigFileUploadDownload : IConfigFileUploadDownload, IConfigFileUpload
    {
        private readonly string BaseUri;
        private readonly string ListOfFilesApi;
        private readonly string DownloadFileApi;

        public ConfigFileUploadDownload()
        {
            BaseUri = ConfigurationManager.AppSettings["BaseUrl"];
            ListOfFilesApi = ConfigurationManager.AppSettings["FMServiceUrlListOfFiles"];
            DownloadFileApi = ConfigurationManager.AppSettings["DownloadFile"];
        }
        /// <summary>
        /// This method will download the configuration file from the file service and return the success/failure result.
        /// </summary>
        /// <param name="token">Token to be used for authorization</param>
        /// <param name="buildingId">Building Id</param>
        /// <param name="fileId">File Id</param>
        /// <param name="fileName">File name with .json extension</param>
        /// <returns>Returns ServiceResponse object with result type string.</returns>
        public async Task<ServiceResponse<string>> DownloadFile(string token, int buildingId, string fileId, string fileName)
        {
            ServiceResponse<string> serviceResponse = new ServiceResponse<string>();
            try
            {
                // An empty token or a building id of 0 or less skips the request entirely. The
                // method then returns the default ServiceResponse, and no failure status is set.
                if (!string.IsNullOrEmpty(token) && buildingId > 0)
                {
                    // DownloadFileApi is formatted with the building id as {0} and the file id as
                    // {1}.
                    using (HttpClientHelper httpClient = new HttpClientHelper(BaseUri, string.Format(DownloadFileApi, buildingId, fileId), token))
                    {
                        var response = await httpClient.GetDataAsync();
                        if (response == null || !response.IsSuccessStatusCode)
                        {
                            serviceResponse.StatusCode = StatusCode.Failure;
                            serviceResponse.Response = response?.ReasonPhrase;
                            serviceResponse.Result = null;
                        }
                        else
                        {
                            using (Stream stream = await response.Content.ReadAsStreamAsync())
                            {
                                // File.Create overwrites any existing file with the same name, and
                                // it is resolved against the current working directory when the
                                // name is relative.
                                using (var fileStream = File.Create(fileName))
                                {
                                    stream.CopyTo(fileStream);
                                }
                            }
                            serviceResponse.StatusCode = StatusCode.Success;
                            // Success is set before this existence check. A missing file therefore
                            // still reports Success, with a null Result and a message.
                            if (File.Exists(fileName))
                                serviceResponse.Result = Path.GetFullPath(fileName);
                            else
                            {
                                serviceResponse.Response = "Download could not complete";
                                serviceResponse.Result = null;
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                serviceResponse.StatusCode = StatusCode.Failure;
                serviceResponse.Response = ex.Message;
                serviceResponse.Result = null;
            }
            return serviceResponse;
        }
        /// <summary>
        /// This method will download the configuration file from azure blob url and return the success/failure result.
        /// </summary>
        /// <param name="blobUri">Azure blob url</param>
        /// <param name="fileName">File name with .json extension</param>
        /// <returns>Returns ServiceResponse object with result type bool.</returns>
        public async Task<ServiceResponse<bool>> DownloadFile(string blobUri, string fileName)
        {
            // This overload does not use the service or the token. It reads straight from the blob
            // URI, so that URI must carry its own access, for example a SAS query.
            ServiceResponse<bool> serviceResponse = new ServiceResponse<bool>();
            try
            {
                CloudBlockBlob blob = new CloudBlockBlob(new Uri(blobUri));
                {
                    // FileMode.CreateNew throws if the file already exists. The catch then reports
                    // Failure with the IO message, and the existing file is left untouched.
                    using (FileStream stream = new FileStream(fileName, FileMode.CreateNew))
                    {
                        // The blob stream writes into the local file. If the download fails
                        // partway, a partial file is left on disk.
                        await blob.DownloadToStreamAsync(stream);
                        serviceResponse.StatusCode = StatusCode.Success;
                        serviceResponse.Result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                serviceResponse.StatusCode = StatusCode.Failure;
                serviceResponse.Response = ex.Message;
                serviceResponse.Result = false;
            }
            return serviceResponse;
        }
        /// <summary>
        /// Gets the list of files for given building id.
        /// </summary>
        /// <param name="token">Token to be used for authorization</param>
        /// <param name="buildingId">Building Id</param>
        /// <returns>Returns list of files for given building id.</returns>
        public async Task<ServiceResponse<List<BlobFileInfo>>> GetListOfFiles(string token, int buildingId)
        {
            ServiceResponse<List<BlobFileInfo>> serviceResponse = new ServiceResponse<List<BlobFileInfo>>();
            try
            {
                // As in DownloadFile, invalid input returns the default response with no failure
                // status set.
                if (!string.IsNullOrEmpty(token) && buildingId > 0)
                {
                    using (HttpClientHelper httpClient = new HttpClientHelper(BaseUri, string.Format(ListOfFilesApi, buildingId), token))
                    {
                        var response = await httpClient.GetDataAsync();
                        if (response == null || !response.IsSuccessStatusCode)
                        {
                            serviceResponse.StatusCode = StatusCode.Failure;
                            serviceResponse.Response = response?.ReasonPhrase;
                            serviceResponse.Result = null;
                        }
                        else
                        {
                            var content = await response.Content.ReadAsStringAsync();
                            var responseDetails = JsonConvert.DeserializeObject<List<BlobFileInfo>>(content);
                            serviceResponse.StatusCode = StatusCode.Success;
                            // An empty list gets a readable message. A successful call with any
                            // other result, including a null body, gets an empty message.
                            serviceResponse.Response = responseDetails?.Count == 0 ? "No File(s) Available" : "";
                            serviceResponse.Result = responseDetails;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                serviceResponse.StatusCode = StatusCode.Failure;
                serviceResponse.Response = ex.Message;
                serviceResponse.Result = null;
            }
            return serviceResponse;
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
            // This duplicates CentralStationReport.UploadConfigFile, so both classes satisfy
            // IConfigFileUpload through the same ConfigFileUpload logic.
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
