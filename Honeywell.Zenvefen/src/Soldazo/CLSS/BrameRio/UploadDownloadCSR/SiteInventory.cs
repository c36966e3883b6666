/*
 * Calls a site-scoped web API to list, download and upload configuration files and to run the two
 * panel import calls. Each request URL is the configured base address plus an appSettings path
 * template, filled in with string.Format. Every method creates and disposes its own
 * HttpClientHelper and passes the caller's token to it. File operations return a ServiceResponse
 * that changes from Failure to Success only after a successful HTTP status. The import calls
 * return the deserialized body, or null on any failure. Each method catches its own exceptions, so
 * callers receive a Failure response or a null result instead.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class SiteInventory : ISiteInventory
    {
        /// <summary>
        /// Base address passed to every HttpClientHelper together with a formatted relative path.
        /// </summary>
        readonly string BaseUri;
        /// <summary>
        /// Path template formatted with siteId as argument 0.
        /// </summary>
        readonly string ListOfFilesApi;
        /// <summary>
        /// Path template formatted with siteId as argument 0 and fileId as argument 1.
        /// </summary>
        readonly string DownloadFileApi;
        /// <summary>
        /// Path template formatted with siteId and isOverWrite; the bool is written as True or
        /// False.
        /// </summary>
        readonly string SiteInventoryUpload;
        /// <summary>
        /// Path template formatted with siteId and fileId for the association POST.
        /// </summary>
        readonly string AssociatePanelsForSite;
        /// <summary>
        /// Path template formatted with siteId and fileId for the finalize POST.
        /// </summary>
        readonly string InventorySyncForSite;
        public SiteInventory()
        {
            // Reads the six settings once. A missing key leaves its field null, and string.Format
            // then throws ArgumentNullException inside the calling method's try block, so the
            // caller gets a failure result instead of an exception.
            BaseUri = ConfigurationManager.AppSettings["BaseUrl"];
            ListOfFilesApi = ConfigurationManager.AppSettings["DownloadListOfSiteFiles"];
            DownloadFileApi = ConfigurationManager.AppSettings["DownloadSiteFile"];
            SiteInventoryUpload = ConfigurationManager.AppSettings["SiteInventoryUpload"];
            AssociatePanelsForSite = ConfigurationManager.AppSettings["AssociatePanelsForSite"];
            InventorySyncForSite = ConfigurationManager.AppSettings["InventorySyncForSite"];
        }
        /// <summary>
        /// Fetches a site's file list. When the token is null or empty, or siteId is zero or
        /// negative, no request is sent and the initial Failure response comes back with no
        /// message.
        /// </summary>
        public async Task<ServiceResponse<List<BlobFileInfo>>> GetListOfFiles(string token, int siteId)
        {
            ServiceResponse<List<BlobFileInfo>> serviceResponse = new ServiceResponse<List<BlobFileInfo>>();
            try
            {
                if (!string.IsNullOrEmpty(token) && siteId > 0)
                {
                    using (var httpClientHelper = new HttpClientHelper(BaseUri, string.Format(ListOfFilesApi, siteId), token, null))
                    {
                        var response = await httpClientHelper.GetDataAsync();
                        // A null response or a non-success status gives Failure with the reason
                        // phrase, which is null when the response itself is null.
                        if (response == null || !response.IsSuccessStatusCode)
                        {
                            serviceResponse.StatusCode = StatusCode.Failure;
                            serviceResponse.Response = response?.ReasonPhrase;
                            serviceResponse.Result = null;
                        }
                        else
                        {
                            var jsonData = await response.Content.ReadAsStringAsync();
                            // Expects a JSON array of file entries; a body of JSON null
                            // deserializes to a null list.
                            List<BlobFileInfo> blobInfos = JsonConvert.DeserializeObject<List<BlobFileInfo>>(jsonData);
                            serviceResponse.StatusCode = StatusCode.Success;
                            // An empty list gets a message. A null list makes Count null, which is
                            // not equal to 0, so Response is empty and Result is null while
                            // StatusCode stays Success.
                            serviceResponse.Response = blobInfos?.Count == 0 ? "No File(s) Available" : string.Empty;
                            serviceResponse.Result = blobInfos;
                            blobInfos = null;
                        }
                        response = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, from string.Format, the request or deserialization, becomes
                // Failure with the exception message and a null result.
                string errorMessage = ex.Message;
                serviceResponse.StatusCode = StatusCode.Failure;
                serviceResponse.Response = errorMessage;
                serviceResponse.Result = null;
            }
            return serviceResponse;
        }

        /// <summary>
        /// Downloads one site file into fileName, resolved against the current directory when the
        /// path is not rooted; on success Result holds the full path of the saved file. The token
        /// and siteId checks match GetListOfFiles, but fileId and fileName are not checked before
        /// the request.
        /// </summary>
        public async Task<ServiceResponse<string>> DownloadFile(string token, int siteId, string fileId, string fileName)
        {
            ServiceResponse<string> serviceResponse = new ServiceResponse<string>();
            try
            {
                if (!string.IsNullOrEmpty(token) && siteId > 0)
                {
                    using (var httpClientHelper = new HttpClientHelper(BaseUri, string.Format(DownloadFileApi, siteId, fileId), token, null))
                    {
                        var response = await httpClientHelper.GetDataAsync();

                        if (response == null || !response.IsSuccessStatusCode)
                        {
                            serviceResponse.StatusCode = StatusCode.Failure;
                            serviceResponse.Response = response?.ReasonPhrase;
                            serviceResponse.Result = null;
                        }
                        else
                        {
                            // Copies the body straight into the file. File.Create replaces any
                            // existing file of that name, and both streams are closed before the
                            // existence check below.
                            using (var stream = await response.Content.ReadAsStreamAsync())
                            {
                                using (var fileStream = File.Create(fileName))
                                {
                                    stream.CopyTo(fileStream);
                                }
                            }
                            // Success is set before the check, so a file missing after the copy
                            // still reports Success, with a message and a null Result.
                            serviceResponse.StatusCode = StatusCode.Success;
                            if (File.Exists(fileName))
                            {
                                serviceResponse.Result = Path.GetFullPath(fileName);
                            }
                            else
                            {
                                serviceResponse.Response = "Download could not complete";
                                serviceResponse.Result = null;
                            }
                        }
                        response = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors such as an empty or invalid fileName, a missing folder or a denied write
                // end up here and are reported as Failure with the exception message.
                string errorMessage = ex.Message;
                serviceResponse.StatusCode = StatusCode.Failure;
                serviceResponse.Response = errorMessage;
                serviceResponse.Result = null;
            }
            return serviceResponse;
        }
        /// <summary>
        /// Uploads a local file for a site as multipart form data and returns the server's
        /// FileModel on success. Unlike the other methods, a null or empty token or fileName, or a
        /// siteId that is not positive, produces Failure with an explanatory message.
        /// </summary>
        public async Task<ServiceResponse<FileModel>> UploadConfigFile(string token, string fileName, int siteId, bool isOverWrite = true)
        {
            ServiceResponse<FileModel> serviceResponse = new ServiceResponse<FileModel>();
            try
            {
                if (!string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(fileName) && siteId > 0)
                {
                    // Checks for the file before any request is built, so a missing file gets this
                    // message instead of an exception text.
                    if (!File.Exists(fileName))
                    {
                        serviceResponse.StatusCode = StatusCode.Failure;
                        serviceResponse.Response = "File does not exist";
                    }
                    else
                    {
                        using (var httpClient = new HttpClientHelper(BaseUri, string.Format(SiteInventoryUpload, siteId, isOverWrite), token, null))
                        {
                            var form = new MultipartFormDataContent();
                            // FileShare.ReadWrite lets the file be read even while another process
                            // holds it open for writing.
                            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                                using (var fileContent = new StreamContent(fs))
                                {
                                    // The part's disposition carries only the file name without
                                    // its directory; for example, C:\cfg\panel.xml is sent as
                                    // panel.xml.
                                    fileContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                                    {
                                        FileName = Path.GetFileName(fileName)
                                    };
                                    form.Add(fileContent);

                                    // The POST runs inside the file stream's using block because
                                    // the request body is read from that still-open stream.
                                    var response = await httpClient.PostDataWithFormDataAsync(form);
                                    if (response == null || !response.IsSuccessStatusCode)
                                    {
                                        serviceResponse.StatusCode = StatusCode.Failure;
                                        serviceResponse.Response = response?.ReasonPhrase;
                                        serviceResponse.Result = null;
                                    }
                                    else
                                    {
                                        serviceResponse.StatusCode = StatusCode.Success;
                                        var success = serviceResponse;
                                        var jsonData = await response.Content.ReadAsStringAsync();
                                        // Maps a JSON object onto FileModel; a JSON null body
                                        // leaves Result null while the status is Success.
                                        success.Result = JsonConvert.DeserializeObject<FileModel>(jsonData);
                                        success = null;
                                        jsonData = null;
                                    }
                                    response = null;
                                }
                            }
                        }
                    }
                }
                else
                {
                    serviceResponse.StatusCode = StatusCode.Failure;
                    serviceResponse.Response = "Data is not proper";
                }
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                serviceResponse.StatusCode = StatusCode.Failure;
                serviceResponse.Response = errorMessage;
                serviceResponse.Result = null;
            }
            return serviceResponse;
        }

        /// <summary>
        /// Posts the parse input for a site's uploaded file and returns the panel import model from
        /// the response body. A failed status, a null response or any exception all return null, so
        /// a null result gives no reason. The token and siteId are not checked before the request.
        /// </summary>
        public async Task<PanelImportModel> AssociatePanelsAsync(string token, int siteId, string fileId, ConfigFileParseInput configFileParseInput)
        {
            PanelImportModel associationModel = null;
            try
            {
                using (var httpClient = new HttpClientHelper(BaseUri, string.Format(AssociatePanelsForSite, siteId, fileId), token, null))
                {
                    // siteId and fileId are in the URL; the brand and parser identifiers are in
                    // the posted object.
                    var response = await httpClient.PostDataAsync(configFileParseInput);
                    if (response != null && response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        associationModel = JsonConvert.DeserializeObject<PanelImportModel>(jsonData);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; the caller sees only the null model.
                var error = ex.Message;
            }
            return associationModel;
        }
        /// <summary>
        /// Returns the deserialized status string on success, and null on a failed status or an
        /// exception, so a failure is never returned as a status value.
        /// </summary>
        public async Task<string> FinalizeImportAsync(string token, int siteId, string fileId, PanelImportPostModel model)
        {
            // Stays null unless the success branch below assigns it.
            string status = null;
            try
            {
                using (var httpClient = new HttpClientHelper(BaseUri, string.Format(InventorySyncForSite, siteId, fileId), token, null))
                {
                    // The model carries the association rows and the account, user, customer, site
                    // and building identifiers; siteId and fileId also appear in the URL.
                    var response = await httpClient.PostDataAsync(model);
                    if (response != null && response.IsSuccessStatusCode)
                    {
                        var jsonData = await response.Content.ReadAsStringAsync();
                        // The body must be a JSON string literal; a bare word fails to parse and
                        // null is then returned.
                        status = JsonConvert.DeserializeObject<string>(jsonData);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception leaves status null, the same result as a failed HTTP status.
                var error = ex.Message;
            }
            return status;
        }
    }
}
