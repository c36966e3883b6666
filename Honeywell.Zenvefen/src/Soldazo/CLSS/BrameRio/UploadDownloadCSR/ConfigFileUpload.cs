/*
 * Uploads one local configuration file as multipart form data to a file service endpoint and
 * reports the outcome in a ServiceResponse<FileModel>. The base URL and endpoint template are read
 * from app settings when the object is built. The inputs are checked first, then the file's
 * existence, and only then is a request sent. Bad input, a missing file, a non-success status or
 * an exception all come back as Failure with a message in Response rather than being thrown.
 * CentralStationReport and ConfigFileUploadDownload both hand their UploadConfigFile calls to this
 * class.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    internal class ConfigFileUpload
    {
        private readonly string BaseUri;
        private readonly string InventoryUpload;

        public ConfigFileUpload()
        {
            BaseUri = ConfigurationManager.AppSettings["BaseUrl"];
            // The template is filled with {0} as the building id and {1} as the overwrite flag, so
            // with buildingId 42 and isOverWrite true, string.Format inserts "42" and "True".
            InventoryUpload = ConfigurationManager.AppSettings["FMServiceUrlInventoryUpload"];
        }
        /// <summary>
        /// This method returns upload config file response.
        /// </summary>
        /// <param name="token">Token to be used for authorization</param>
        /// <param name="fileName">Configuration file path</param>
        /// <param name="buildingId">Building id</param>
        /// <param name="isOverWrite">isOverWrite true and false as a valid input data.</param>
        /// <returns>Return ServiceResponse object with FileModel as a type.</returns>
        internal async Task<ServiceResponse<FileModel>> UploadConfigFile(string token, string fileName, int buildingId, bool isOverWrite = true)
        {
            ServiceResponse<FileModel> serviceResponse = new ServiceResponse<FileModel>();
            try
            {
                // A building id of zero or below is rejected here along with an empty token or
                // path, and no request is made.
                if (string.IsNullOrEmpty(token) || string.IsNullOrEmpty(fileName) || buildingId <= 0)
                {
                    serviceResponse.StatusCode = StatusCode.Failure;
                    serviceResponse.Response = "Data is not proper";
                    return serviceResponse;
                }
                // File.Exists also returns false for a directory path or one the process may not
                // read, so those cases land here too.
                if (!File.Exists(fileName))
                {
                    serviceResponse.StatusCode = StatusCode.Failure;
                    serviceResponse.Response = "File does not exist";
                    return serviceResponse;
                }
                using (HttpClientHelper httpClient = new HttpClientHelper(BaseUri, string.Format(InventoryUpload, buildingId, isOverWrite), token))
                {
                    MultipartFormDataContent multipartContent = new MultipartFormDataContent();
                    {
                        // FileShare.ReadWrite lets the upload read a file that another process
                        // still has open for writing.
                        using (Stream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            using (System.Net.Http.HttpContent content = new StreamContent(fileStream))
                            {
                                // The part is named only by its file name. The local directory
                                // path is stripped (backslashed folders too, which Mono's
                                // GetFileName keeps), so only the file name reaches the server.
                                content.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                                {
                                    FileName = Path.GetFileName(fileName.Replace('\\', Path.DirectorySeparatorChar))
                                };
                                multipartContent.Add(content);
                                // The file stream must stay open until this await completes, which
                                // is why the post sits inside the using blocks.
                                var response = await httpClient.PostDataWithFormDataAsync(multipartContent);
                                if (response == null || !response.IsSuccessStatusCode)
                                {
                                    serviceResponse.StatusCode = StatusCode.Failure;
                                    // When there is no response at all, Response is left null.
                                    serviceResponse.Response = response?.ReasonPhrase;
                                    serviceResponse.Result = null;
                                }
                                else
                                {
                                    serviceResponse.StatusCode = StatusCode.Success;
                                    // A body that is not valid FileModel JSON throws here, and the
                                    // catch below turns the Success just set into Failure.
                                    serviceResponse.Result = JsonConvert.DeserializeObject<FileModel>(await response.Content.ReadAsStringAsync());
                                }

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
    }
}
