/*
 * Wraps a cloud service's REST endpoints for remote panel programming, backup files and inventory
 * imports, plus one SignalR hub that reports upload notifications. Every HTTP method builds its
 * own HttpClient, takes its base address from the FMServiceUrl or ServiceUrl app setting, sends
 * the caller's JWT as a Bearer header, exchanges JSON through Newtonsoft and maps the reply onto a
 * result object, so calls share no state beyond the constants. Panel metadata supplies the brand
 * and first-panel node details that the read and write config requests are built from, and
 * GetStatusInfo queries by the correlation id those config responses carry. Inventory imports run
 * as upload, then panel association, then finalize, with the association result passed to
 * finalize. Most failures come back as a result object, an empty list or a message string rather
 * than an exception.
 */
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
using Honeywell.Licensing.Common.Tools.Models.Responses;
using Microsoft.AspNet.SignalR.Client;
using Soldazo.CLSS.BrameRio.UploadDownloadCSR;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider
{
    /// <summary>
    /// Client for the remote-programming cloud service. Each call builds its own HttpClient, reads
    /// its base address from app settings, and turns failures into a result object instead of
    /// throwing. GetPanelMetaData can still throw from inside its catch block when an error body
    /// is not JSON.
    /// </summary>
    public class RemoteProgrammingService : IRemoteProgrammingService
    {
        /// <summary>
        /// Description placed on the successful result of GetSAASUrl.
        /// </summary>
        const string apiSuccessResponseMessage = "Success";
        /// <summary>
        /// Generic description returned by GetSAASUrl for any non-OK status and for any exception,
        /// so callers cannot tell the two apart from the text.
        /// </summary>
        const string apiErrorResponseMessage = "An error has occurred. Please try again.";
        /// <summary>
        /// Read as minutes by TimeSpan.FromMinutes, so the config read/write, CSR upload and
        /// inventory upload calls wait up to 10 minutes instead of HttpClient's default timeout.
        /// </summary>
        const int CSRUploadConfigFileTimeout = 10;

        /// <summary>
        /// Adds the header to the client's DefaultRequestHeaders, so it goes out on every request
        /// that client sends; calling it twice on one client would add a second Authorization
        /// value.
        /// </summary>
        private async Task AddAuthorizationHeader(HttpClient httpClient, string jwtToken)
        {
            await Task.Run(() => { httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + jwtToken); });
        }

        /// <summary>
        /// Serializes any request object to UTF-8 JSON bytes and labels the content
        /// application/json; the work is synchronous even though the method is async.
        /// </summary>
        private async Task<ByteArrayContent> AddByteArrayContent(object request)
        {
            var json = JsonConvert.SerializeObject(request);
            return new ByteArrayContent(Encoding.UTF8.GetBytes(json))
            {
                Headers = { ContentType = new MediaTypeHeaderValue("application/json") }
            };
        }

        /// <summary>
        /// Returns the metadata with its nested node list already parsed into NodeList, which the
        /// config read and write methods index at panelList[0].
        /// </summary>
        public async Task<MetaDataResponse<PanelMetaData>> GetPanelMetaData(string jwtToken, string buildingId)
        {
            // The building id is appended as-is after "buildingId=", so it reaches the query
            // string without URL encoding.
            string Url = ConfigurationManager.AppSettings["FMServiceUrl"] + "/RemoteProgramming/GetPanelMetadata?buildingId=";
            
            // A placeholder response, so the catch block can read StatusCode even when GetAsync
            // throws; a request that never completes therefore reports the placeholder's default
            // status, OK (200), alongside the exception message.
            var response = new HttpResponseMessage();
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    await AddAuthorizationHeader(httpClient, jwtToken);
                    response = await httpClient.GetAsync(Url + buildingId);
                    // The body is parsed whatever the HTTP status; an error body that does not
                    // match this shape leaves parameterValues null, and the next line then throws
                    // into the catch block.
                    MetaDataResponse<PanelMetaData> metaDataResponse = JsonConvert.DeserializeObject<MetaDataResponse<PanelMetaData>>(await response.Content.ReadAsStringAsync());
                    // nodeList arrives as a JSON string inside the JSON reply, so it takes a
                    // second deserialization to fill the typed NodeList property.
                    metaDataResponse.parameterValues.NodeList = JsonConvert.DeserializeObject<nodeList>(metaDataResponse.parameterValues.nodeList);
                    return metaDataResponse;
                }
            }
            catch (Exception ex)
            {
                // The error body is read as a JSON string literal after Regex.Unescape. With no
                // response (the placeholder has no content), or a body that is not a JSON string,
                // such as an object, the exception message is the description instead.
                var result = new MetaDataResponse<PanelMetaData>()
                {
                    statusCode = (int)response.StatusCode,
                    responseDescription = (response.Content == null ? null : JsonConvert.DeserializeObject(Regex.Unescape(response.Content.ReadAsStringAsync().Result)) as string) ?? ex.Message
                };
                return result;
            }
        }

        /// <summary>
        /// Posts the maintenance request to the remote-config initialisation endpoint and returns
        /// the parsed reply, with the gateway details parsed only when the reply gives a failure
        /// reason.
        /// </summary>
        public async Task<ConfigFileResponse> GetPanelMaintanaceDate(string jwtToken, MaintananceRequest panelMetaData)
        {
            string Url = ConfigurationManager.AppSettings["FMServiceUrl"] + "/RemoteProgramming/InitialiseRemoteConfig";
            
            var response = new HttpResponseMessage();
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    // The request object is serialized before the header is added; the order of
                    // these two steps does not affect the request that is sent.
                    StringContent maintainanceRequest = new StringContent(JsonConvert.SerializeObject(panelMetaData));
                    await AddAuthorizationHeader(httpClient, jwtToken);
                    maintainanceRequest.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    response = await httpClient.PostAsync(Url, maintainanceRequest);
                    // The body is parsed regardless of status code; a body that is not valid
                    // ConfigFileResponse JSON throws and is turned into the catch block's result.
                    ConfigFileResponse result = JsonConvert.DeserializeObject<ConfigFileResponse>(await response.Content.ReadAsStringAsync());
                    // Gateway details are decoded only for a failed reply; a failure reason with a
                    // null gatewayResponse makes DeserializeObject throw ArgumentNullException,
                    // which lands in the catch block.
                    if (!string.IsNullOrEmpty(result.failedReason))
                    {
                        result.Gateway_Response = JsonConvert.DeserializeObject<GatewayResponse>(result.gatewayResponse);
                        return result;
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                // The failure result carries the status and exception text inside Gateway_Response
                // and a null correlation id, so callers read errors from the same place as gateway
                // replies.
                return new ConfigFileResponse()
                {
                    Gateway_Response = new GatewayResponse() { StatusCode = Convert.ToInt32(response.StatusCode), ResponseDescription = ex.Message },
                    correlationId = null
                };
            };
        }

        /// <summary>
        /// Sends a single-range write request for the first panel in the metadata, with the panel
        /// password as its own header, and returns the parsed reply.
        /// </summary>
        public async Task<ConfigFileResponse> DownloadCongiuration(string jwtToken, string filename, PanelMetaData panelMetaData, string buildingId, string password, string startAddress, string endAddress, string pwdType)
        {
            HttpClient httpClient = new HttpClient();
            // The timeout is set before any request, as HttpClient requires; here it is 10
            // minutes.
            httpClient.Timeout = TimeSpan.FromMinutes(CSRUploadConfigFileTimeout);            
            var response = new HttpResponseMessage();
            string Url = ConfigurationManager.AppSettings["FMServiceUrl"] + "/RemoteProgramming/WriteConfig";

            // Built before the try block, so an empty panel list, a null NodeList, or a
            // non-numeric buildingId (FormatException) faults the returned task instead of
            // producing a result; a null buildingId becomes 0 through Convert.ToInt32, and "42"
            // becomes 42.
            ConfigRequest configRequest = new ConfigRequest()
            {
                BrandId = panelMetaData.brand.ToString(),
                NodeNumber = panelMetaData.NodeList.panelList[0].nodeAddress.ToString(),
                NodeType = panelMetaData.NodeList.panelList[0].nodeType.ToString(),
                BinType = "2",
                FileName = filename,
                BuildingId = Convert.ToInt32(buildingId),
                Compress = panelMetaData.NodeList.panelList[0].Compress,
                SystemGuid = panelMetaData.NodeList.panelList[0].SystemGuid,
                StartAddress = startAddress,
                EndAddress = endAddress,
                PasswordType = pwdType
            };
            try
            {
                // The token and password travel as default headers on this client, so they
                // accompany the single POST made below.
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + jwtToken);
                // The password is sent as a request header rather than in the JSON body; the body
                // carries only its type in PasswordType.
                httpClient.DefaultRequestHeaders.Add("Password", password);
                StringContent configRequestContent = new StringContent(JsonConvert.SerializeObject(configRequest));
                configRequestContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                response = await httpClient.PostAsync(Url, configRequestContent);
                // Parsing happens whatever the HTTP status, so an error reply that is still valid
                // JSON comes back as an ordinary result with its own fields.
                ConfigFileResponse result = JsonConvert.DeserializeObject<ConfigFileResponse>(await response.Content.ReadAsStringAsync());
                // gatewayResponse is a JSON string nested in the reply; it is parsed into
                // Gateway_Response only when present, otherwise Gateway_Response stays as the
                // deserializer left it.
                if (!string.IsNullOrEmpty(result.gatewayResponse))
                {
                    result.Gateway_Response = JsonConvert.DeserializeObject<GatewayResponse>(result.gatewayResponse);
                }

                return result;
            }
            catch (Exception ex)
            {
                // Same failure shape as the other config calls: the status code of the last stored
                // response and the exception message, with no correlation id.
                return new ConfigFileResponse()
                {
                    Gateway_Response = new GatewayResponse() { StatusCode = Convert.ToInt32(response.StatusCode), ResponseDescription = ex.Message },
                    correlationId = null
                };
            };
        }

        /// <summary>
        /// Same as the single-range overload, but also sends a second address range with BinType2
        /// set to "30" alongside the first range's BinType "2".
        /// </summary>
        public async Task<ConfigFileResponse> DownloadCongiuration(string jwtToken, string filename, PanelMetaData panelMetaData, string buildingId, string password, string startAddress, string endAddress, string pwdType, string startAddress2, string endAddress2)
        {
            HttpClient httpClient = new HttpClient();
            httpClient.Timeout = TimeSpan.FromMinutes(CSRUploadConfigFileTimeout);

            var response = new HttpResponseMessage();
            string Url = ConfigurationManager.AppSettings["FMServiceUrl"] + "/RemoteProgramming/WriteConfig";

            // Only the first panel in the list is used, so the second range targets the same node
            // as the first.
            ConfigRequest configRequest = new ConfigRequest()
            {
                BrandId = panelMetaData.brand.ToString(),
                NodeNumber = panelMetaData.NodeList.panelList[0].nodeAddress.ToString(),
                NodeType = panelMetaData.NodeList.panelList[0].nodeType.ToString(),
                BinType = "2",
                FileName = filename,
                BuildingId = Convert.ToInt32(buildingId),
                Compress = panelMetaData.NodeList.panelList[0].Compress,
                SystemGuid = panelMetaData.NodeList.panelList[0].SystemGuid,
                StartAddress = startAddress,
                EndAddress = endAddress,
                PasswordType = pwdType,
                StartAddress2 = startAddress2,
                EndAddress2 = endAddress2,
                BinType2 = "30"
            };
            try
            {                
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + jwtToken);
                httpClient.DefaultRequestHeaders.Add("Password", password);
                StringContent configRequestContent = new StringContent(JsonConvert.SerializeObject(configRequest));
                configRequestContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");                
                response = await httpClient.PostAsync(Url, configRequestContent);
                ConfigFileResponse result = JsonConvert.DeserializeObject<ConfigFileResponse>(await response.Content.ReadAsStringAsync());
                if (!string.IsNullOrEmpty(result.gatewayResponse))
                {
                    result.Gateway_Response = JsonConvert.DeserializeObject<GatewayResponse>(result.gatewayResponse);
                }

                return result;
            }
            catch (Exception ex)
            {
                return new ConfigFileResponse()
                {
                    Gateway_Response = new GatewayResponse() { StatusCode = Convert.ToInt32(response.StatusCode), ResponseDescription = ex.Message },
                    correlationId = null
                };
            };
        }

        /// <summary>
        /// Polls the status of an earlier operation by correlation id and decodes the nested
        /// gateway reply when one is present.
        /// </summary>
        public async Task<ConfigFileResponse> GetStatusInfo(string jwtToken, string corrId)
        {
            // The correlation id is appended unencoded; a null id leaves the query value empty.
            string Url = ConfigurationManager.AppSettings["FMServiceUrl"] + "/RemoteProgramming/GetStatus?correlationId=";
            var response = new HttpResponseMessage();
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    await AddAuthorizationHeader(httpClient, jwtToken);
                    // The status code is not checked before parsing, so the returned object
                    // reflects whatever JSON the service sends back.
                    response = await httpClient.GetAsync(Url + corrId);
                    ConfigFileResponse result = JsonConvert.DeserializeObject<ConfigFileResponse>(await response.Content.ReadAsStringAsync());
                    // A null or empty gatewayResponse skips the second parse instead of making
                    // DeserializeObject throw on null.
                    if (!string.IsNullOrEmpty(result.gatewayResponse))
                    {
                        result.Gateway_Response = JsonConvert.DeserializeObject<GatewayResponse>(result.gatewayResponse);
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                return new ConfigFileResponse()
                {
                    Gateway_Response = new GatewayResponse() { StatusCode = Convert.ToInt32(response.StatusCode), ResponseDescription = ex.Message },
                    correlationId = null
                };
            };
        }

        /// <summary>
        /// Asks for a write-enabled SAS URL for the configbackup container and returns the raw
        /// response text as Data on HTTP 200.
        /// </summary>
        public async Task<DataResponse<string>> GetSAASUrl(string jwtToken)
        {
            // A fixed JSON body naming the container and requesting write access; no caller input
            // goes into it.
            string containerJson = "{\"container\": \"configbackup\",\"isWrite\": true}";
            string Url = ConfigurationManager.AppSettings["FMServiceUrl"] + "File/GetSASURL";

            HttpContent content = new StringContent(containerJson, Encoding.UTF8, "application/json");
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    var response = new HttpResponseMessage();
                    await AddAuthorizationHeader(httpClient, jwtToken);                                        
                    response = await httpClient.PostAsync(Url, content);
                    // Only exactly 200 counts as success; 201 or 204 fall through to the generic
                    // error result below, the same as an exception.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        DataResponse<string> result = new DataResponse<string>()
                        {
                            Status = true,
                            Description = apiSuccessResponseMessage,
                            Data = response.Content.ReadAsStringAsync().Result.ToString()
                        };
                        return result;
                    }
                }
            }
            catch (Exception)
            {

            }
            // Reached both for any non-OK status and for any swallowed exception, giving Status
            // false with the generic error text.
            DataResponse<string> response1 = new DataResponse<string>()
            {
                Status = false,
                Description = apiErrorResponseMessage
            };
            return response1;
        }

        /// <summary>
        /// Requests a single-range read of the first panel's configuration through ReadConfig;
        /// unlike the write calls it sends no file name, password or password type.
        /// </summary>
        public async Task<ConfigFileResponse> UploadCongiuration(string jwtToken, PanelMetaData panelMetaData, string buildingId, string startAddress, string endAddress)
        {
            HttpClient httpClient = new HttpClient();           
            var response = new HttpResponseMessage();
            string Url = ConfigurationManager.AppSettings["FMServiceUrl"] + "/RemoteProgramming/ReadConfig";
            httpClient.Timeout = TimeSpan.FromMinutes(CSRUploadConfigFileTimeout);

            // As in the write calls, building this before the try block means an empty panel list
            // or non-numeric buildingId faults the returned task instead of returning a result.
            ConfigRequest configRequest = new ConfigRequest()
            {
                BrandId = panelMetaData.brand.ToString(),
                NodeNumber = panelMetaData.NodeList.panelList[0].nodeAddress.ToString(),
                NodeType = panelMetaData.NodeList.panelList[0].nodeType.ToString(),
                BinType = "2",
                Compress = panelMetaData.NodeList.panelList[0].Compress,
                SystemGuid = panelMetaData.NodeList.panelList[0].SystemGuid,
                StartAddress = startAddress,
                EndAddress = endAddress,
                BuildingId = Convert.ToInt32(buildingId)
            };
            try
            {                
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + jwtToken);
                StringContent configRequestContent = new StringContent(JsonConvert.SerializeObject(configRequest));
                configRequestContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                response = await httpClient.PostAsync(Url, configRequestContent);
                ConfigFileResponse result = JsonConvert.DeserializeObject<ConfigFileResponse>(await response.Content.ReadAsStringAsync());
                if (!string.IsNullOrEmpty(result.gatewayResponse))
                {
                    result.Gateway_Response = JsonConvert.DeserializeObject<GatewayResponse>(result.gatewayResponse);
                }

                return result;
            }
            catch (Exception ex)
            {
                return new ConfigFileResponse()
                {
                    Gateway_Response = new GatewayResponse() { StatusCode = Convert.ToInt32(response.StatusCode), ResponseDescription = ex.Message },
                    correlationId = null
                };
            };
        }

        /// <summary>
        /// Two-range variant of the read: the second range uses BinType2 "30" on the same
        /// first-panel node.
        /// </summary>
        public async Task<ConfigFileResponse> UploadCongiuration(string jwtToken, PanelMetaData panelMetaData, string buildingId, string startAddress, string endAddress, string startAddress2, string endAddress2)
        {
            HttpClient httpClient = new HttpClient();           
            var response = new HttpResponseMessage();
            string Url = ConfigurationManager.AppSettings["FMServiceUrl"] + "/RemoteProgramming/ReadConfig";
            httpClient.Timeout = TimeSpan.FromMinutes(CSRUploadConfigFileTimeout);

            ConfigRequest configRequest = new ConfigRequest()
            {
                BrandId = panelMetaData.brand.ToString(),
                NodeNumber = panelMetaData.NodeList.panelList[0].nodeAddress.ToString(),
                NodeType = panelMetaData.NodeList.panelList[0].nodeType.ToString(),
                BinType = "2",
                Compress = panelMetaData.NodeList.panelList[0].Compress,
                SystemGuid = panelMetaData.NodeList.panelList[0].SystemGuid,
                StartAddress = startAddress,
                EndAddress = endAddress,
                BuildingId = Convert.ToInt32(buildingId),
                StartAddress2 = startAddress2,
                EndAddress2 = endAddress2,
                BinType2 = "30" 
            };
            try
            {
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + jwtToken);
                StringContent configRequestContent = new StringContent(JsonConvert.SerializeObject(configRequest));
                configRequestContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                response = await httpClient.PostAsync(Url, configRequestContent);
                ConfigFileResponse result = JsonConvert.DeserializeObject<ConfigFileResponse>(await response.Content.ReadAsStringAsync());
                if (!string.IsNullOrEmpty(result.gatewayResponse))
                {
                    result.Gateway_Response = JsonConvert.DeserializeObject<GatewayResponse>(result.gatewayResponse);
                }

                return result;
            }
            catch (Exception ex)
            {
                return new ConfigFileResponse()
                {
                    Gateway_Response = new GatewayResponse() { StatusCode = Convert.ToInt32(response.StatusCode), ResponseDescription = ex.Message },
                    correlationId = null
                };
            };
        }

        /// <summary>
        /// Uploads a local config file as multipart form data to the CSR import endpoint and
        /// returns the parsed reply, or a result with status false and a message.
        /// </summary>
        public async Task<CSRConfigResponse> UploadConfigtoCSR(string jwtToken, string fileName, string buildingId, int hardwareId, bool isoverWrite, string panelAddress, int id, int fileparserID)
        {
            HttpClient httpClient = new HttpClient();
            httpClient.Timeout = TimeSpan.FromMinutes(CSRUploadConfigFileTimeout);
            var response = new HttpResponseMessage();     
            // string.Format renders the bool as "True" or "False" and puts id into brandId; for
            // buildingId "12", isoverWrite true and id 3 the path starts
            // "CSR/12/import/upload?overWrite=True&brandId=3".
            string Url = string.Format("{0}CSR/{1}/import/upload?overWrite={2}&brandId={3}&fileParserId={4}&hardwareId={5}&hostNodeAddress={6}",
                ConfigurationManager.AppSettings["FMServiceUrl"], buildingId, isoverWrite, id, fileparserID, hardwareId, panelAddress);

            try
            {
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + jwtToken);                
                // The form holds two parts named fileToUpload: a text part whose value is the
                // literal "fileToUpload", then the file stream part added below.
                var multiForm = new MultipartFormDataContent();
                HttpContent fileStreamContent = new StringContent("fileToUpload");
                multiForm.Add(fileStreamContent, "fileToUpload");

                // FileShare.ReadWrite lets the file be opened even while another process has it
                // open for writing; the stream stays open until the post has completed inside this
                // block.
                using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    fileStreamContent = new StreamContent(stream);
                    fileStreamContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                    {
                        Name = "fileToUpload",
                        FileName = System.IO.Path.GetFileName(fileName.Replace('\\', System.IO.Path.DirectorySeparatorChar))
                    };
                    multiForm.Add(fileStreamContent);
                    response = httpClient.PostAsync(Url, multiForm).Result;
                    // Parsed whatever the status; a non-JSON body throws a JsonException, which
                    // the catch block uses to skip re-parsing.
                    CSRConfigResponse result = JsonConvert.DeserializeObject<CSRConfigResponse>(await response.Content.ReadAsStringAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                // The catch block re-reads the body of whatever response was stored. If no request
                // completed (the placeholder has no content), or the body could not be read as
                // the result above, the exception message is the message.
                CSRConfigResponse result = response.Content == null || ex is JsonException ? null : JsonConvert.DeserializeObject<CSRConfigResponse>(await response.Content.ReadAsStringAsync());
                return new CSRConfigResponse()
                {
                    message = result == null ? ex.Message : result.message,
                    status = false
                };
            };
        }

        /// <summary>
        /// Same multipart upload as UploadConfigtoCSR, sent to the notification variant of the
        /// endpoint, returning the server's reply as a plain string.
        /// </summary>
        public async Task<string> UploadConfigtoCSRwithNotification(string jwtToken, string fileName, string buildingId, int hardwareId, bool isoverWrite, string panelAddress, int id, int fileparserID)
        {
            HttpClient httpClient = new HttpClient();
            httpClient.Timeout = TimeSpan.FromMinutes(CSRUploadConfigFileTimeout);
            var response = new HttpResponseMessage();            
            // Uses the same query layout as UploadConfigtoCSR, with id sent as brandId and the
            // bool rendered as "True" or "False".
            string Url = string.Format("{0}CSR/{1}/import/UploadWithNotification?overWrite={2}&brandId={3}&fileParserId={4}&hardwareId={5}&hostNodeAddress={6}",
                ConfigurationManager.AppSettings["FMServiceUrl"], buildingId, isoverWrite, id, fileparserID, hardwareId, panelAddress);

            try
            {
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + jwtToken);
                var multiForm = new MultipartFormDataContent();
                HttpContent fileStreamContent = new StringContent("fileToUpload");
                multiForm.Add(fileStreamContent, "fileToUpload");
                using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    fileStreamContent = new StreamContent(stream);                    
                    fileStreamContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                    {
                        Name = "fileToUpload",
                        FileName = System.IO.Path.GetFileName(fileName)
                    };
                    multiForm.Add(fileStreamContent);
                    Task<HttpResponseMessage> messages = httpClient.PostAsync(Url, multiForm);
                    response = messages.Result;
                    // The reply is expected to be a JSON string literal; a body such as
                    // "\"queued\"" yields queued, and an object body throws into the catch block.
                    string result = JsonConvert.DeserializeObject<string>(await response.Content.ReadAsStringAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                string result = response.Content == null || ex is JsonException ? null : JsonConvert.DeserializeObject(await response.Content.ReadAsStringAsync()) as string;
                // Prefers the server's message. The exception text is used when there is no
                // body, the body is no JSON string, or it yields null or empty.
                return string.IsNullOrEmpty(result)? ex.Message: result;
            }
        }

        /// <summary>
        /// Posts an empty filter object to the ESD brands endpoint on the ServiceUrl host and
        /// returns the parsed list.
        /// </summary>
        public async Task<List<CSRESDFilter>> GetEsdBrandDetails(string jwtToken)
        {
            string Url = ConfigurationManager.AppSettings["ServiceUrl"] + "sentience/api/v1/ESDBrandsWithFilter";
            // A default ESDFilterParam, so the request is serialized from whatever its defaults
            // are and carries no caller criteria.
            ESDFilterParam filter = new ESDFilterParam();
            var response = new HttpResponseMessage();
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    await AddAuthorizationHeader(httpClient, jwtToken);
                    StringContent request = new StringContent(JsonConvert.SerializeObject(filter));
                    request.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    response = await httpClient.PostAsync(Url, request);
                    // A body of JSON null deserializes to null and is returned as null; only
                    // thrown exceptions fall back to an empty list.
                    List<CSRESDFilter> result = JsonConvert.DeserializeObject<List<CSRESDFilter>>(await response.Content.ReadAsStringAsync());
                    return result;
                }
            }
            catch (Exception)
            {
                // Any failure, including a non-JSON error body, yields an empty list, so callers
                // cannot tell an error from having no brands.
                return new List<Models.CSRESDFilter>();
            };
        }

        /// <summary>
        /// Posts the report request and saves a successful reply to csrReport.zip in the current
        /// working directory, returning its full path or a message string.
        /// </summary>
        public async Task<string> DownloadCSRReport(string jwtToken, UdactCSRReportRequest reportRequest)
        {
            HttpClient httpClient = new HttpClient();
            var response = new HttpResponseMessage();
            string Url = ConfigurationManager.AppSettings["ServiceUrl"] + "reportWeb/api/tools/CreateCentralStationReport";
            var json = reportRequest;
            // A fixed relative path, so each call overwrites the previous report and its location
            // depends on the process's current directory.
            string outputfilename = "./csrReport.zip";
            try
            {
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + jwtToken);
                var request = new StringContent(JsonConvert.SerializeObject(json), Encoding.UTF8, "application/json");
                // The response is disposed after the copy, which is why the existence check comes
                // after this block.
                using (var responsemssg = await httpClient.PostAsync(Url, request))
                {
                    // A failing status (Bad Request, Unauthorized, a server error) returns the
                    // body as the message, and nothing is written to the file.
                    if (!responsemssg.IsSuccessStatusCode)
                    {
                        return responsemssg.Content.ReadAsStringAsync().Result;
                    }

                    // File.Create truncates an existing file; the stream names are reversed, as
                    // the first is the network source and the second the file target.
                    using (var streamToWriteTo = await responsemssg.Content.ReadAsStreamAsync())
                    using (var streamToReadFrom = System.IO.File.Create(outputfilename))
                    {
                        streamToWriteTo.CopyTo(streamToReadFrom);
                    }
                }
                // Checked after the file stream is closed; a zero-byte reply still creates the
                // file, so this returns the path even for an empty body.
                if (System.IO.File.Exists(outputfilename))
                {
                    // Resolved against the current directory, matching where the relative
                    // ./csrReport.zip was written.
                    return System.IO.Path.GetFullPath(outputfilename);
                }
                else
                {
                    return "Download could not complete.";
                }
            }
            catch (Exception ex)
            {
                // Covers network errors, timeouts and file I/O failures; the caller gets a message
                // string in place of a path.
                return "Download failed due to " + ex.Message;
            };
        }

        /// <summary>
        /// Lists the building's backup files; a failing call or a non-JSON body returns an empty
        /// list.
        /// </summary>
        public async Task<List<BlobFileInfo>> GetProjectBackupFiles(string jwtToken, string buildingId)
        {
            // No separator is inserted between the setting value and "Inventory/", so the path
            // follows the FMServiceUrl value directly.
            string Url = ConfigurationManager.AppSettings["FMServiceUrl"] + "Inventory/" + buildingId + "/files";
            var response = new HttpResponseMessage();
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    await AddAuthorizationHeader(httpClient, jwtToken);
                    response = await httpClient.GetAsync(Url);
                    // Status is not checked; an error body that happens to be a JSON array still
                    // parses, while other bodies throw into the catch block.
                    List<BlobFileInfo> result = JsonConvert.DeserializeObject<List<BlobFileInfo>>(await response.Content.ReadAsStringAsync());
                    return result;
                }
            }
            catch (Exception)
            {
                return new List<BlobFileInfo>();
            };
        }

        /// <summary>
        /// Same as GetProjectBackupFiles but reads the filesURI listing of the same building.
        /// </summary>
        public async Task<List<BlobFileInfo>> GetProjectBackupFilesUri(string jwtToken, string buildingId)
        {
            string Url = ConfigurationManager.AppSettings["FMServiceUrl"] + "Inventory/" + buildingId + "/filesURI";
            var response = new HttpResponseMessage();
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    await AddAuthorizationHeader(httpClient, jwtToken);
                    response = await httpClient.GetAsync(Url);
                    List<BlobFileInfo> result = JsonConvert.DeserializeObject<List<BlobFileInfo>>(await response.Content.ReadAsStringAsync());
                    return result;
                }
            }
            catch (Exception)
            {
                return new List<BlobFileInfo>();
            };
        }

        /// <summary>
        /// Uploads a local file to the building's inventory import as multipart form data and wraps
        /// the parsed FileModel in a metadata response.
        /// </summary>
        public async Task<MetaDataResponse<FileModel>> UploadFiletoInventory(string jwtToken, string fileName, string buildingId, bool isoverWrite)
        {
            HttpClient httpClient = new HttpClient();
            httpClient.Timeout = TimeSpan.FromMinutes(CSRUploadConfigFileTimeout);
            var response = new HttpResponseMessage();            
            // For buildingId "7" and isoverWrite false the path is
            // "Inventory/7/import/upload?overWrite=False".
            string Url = string.Format("{0}Inventory/{1}/import/upload?overWrite={2}", ConfigurationManager.AppSettings["FMServiceUrl"], buildingId, isoverWrite);

            try
            {
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + jwtToken);                
                var multiForm = new MultipartFormDataContent();
                HttpContent fileStreamContent = new StringContent("fileToUpload");
                multiForm.Add(fileStreamContent, "fileToUpload");

                // The file is opened with FileShare.ReadWrite and held open until the post inside
                // this block has finished.
                using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    fileStreamContent = new StreamContent(stream);
                    fileStreamContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                    {
                        Name = "fileToUpload",
                        FileName = System.IO.Path.GetFileName(fileName)
                    };
                    multiForm.Add(fileStreamContent);
                    response = httpClient.PostAsync(Url, multiForm).Result;
                    // On a failing status (Bad Request, Unauthorized, a server error) the raw
                    // body is passed through as the description, unparsed.
                    if (!response.IsSuccessStatusCode)
                    {
                        return new MetaDataResponse<FileModel>()
                        {
                            responseDescription = response.Content.ReadAsStringAsync().Result,
                            parameterValues = null
                        };
                    }
                    // statusCode is set to 200 for any success status, so a 201 reply is still
                    // reported as 200.
                    FileModel result = JsonConvert.DeserializeObject<FileModel>(await response.Content.ReadAsStringAsync());
                    return new MetaDataResponse<FileModel>()
                    {
                        parameterValues = result,
                        statusCode = 200
                    };
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including a missing file or a timeout, become a description with no
                // parameter values.
                return new MetaDataResponse<FileModel>()
                {
                    responseDescription = ex.Message,
                    parameterValues = null
                };
            };
        }

        /// <summary>
        /// Asks the service to match panels in an uploaded import file, identified by fileId, using
        /// the given brand and file parser, and returns the association model that Finalize
        /// expects.
        /// </summary>
        public async Task<MetaDataResponse<PanelImportModel>> AssociatePanels(string jwtToken, string fileId, int buildingId, int brandId, int fileParserId)
        {
            string Url = $"{ConfigurationManager.AppSettings["FMServiceUrl"]}Inventory/{buildingId}/Import/{fileId}/AssociatePanels";            
            var response = new HttpResponseMessage();            
            // Only the brand and parser ids go in the body; the building and file ids travel in
            // the URL path.
            ConfigFileParseInput fileparserd = new ConfigFileParseInput()
            {
                BrandId = brandId,
                FileParserId = fileParserId
            };            
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    await AddAuthorizationHeader(httpClient, jwtToken);                    
                    StringContent json = new StringContent(JsonConvert.SerializeObject(fileparserd));
                    json.Headers.ContentType = new MediaTypeHeaderValue("application/json");                    
                    response = await httpClient.PostAsync(Url, json);                    
                    // A failing status passes the raw body through as the description, the same
                    // way UploadFiletoInventory does.
                    if (!response.IsSuccessStatusCode)
                    {
                        return new MetaDataResponse<PanelImportModel>()
                        {
                            responseDescription = response.Content.ReadAsStringAsync().Result,
                            parameterValues = null
                        };
                    }
                    PanelImportModel result = JsonConvert.DeserializeObject<PanelImportModel>(await response.Content.ReadAsStringAsync());
                    // statusCode is set to 201 for any success status rather than the code
                    // actually received.
                    return new MetaDataResponse<PanelImportModel>()
                    {
                        statusCode = 201,
                        parameterValues = result
                    };
                }
            }
            catch (Exception ex)
            {
                return new MetaDataResponse<PanelImportModel>()
                {
                    parameterValues = null,
                    responseDescription = ex.Message
                };
            };
        }

        /// <summary>
        /// Completes an import by posting the associations from AssociatePanels back to the file's
        /// Finalize endpoint, returning the server's string reply.
        /// </summary>
        public async Task<MetaDataResponse<string>> Finalize(string jwtToken, string fileId, int buildingId, PanelImportModel panelResponse)
        {
            var response = new HttpResponseMessage();            
            string Url = $"{ConfigurationManager.AppSettings["FMServiceUrl"]}Inventory/{buildingId}/Import/{fileId}/Finalize";
            // Copies the association list and account, site, building and customer ids plus the
            // file name from the association result; UserAccountId is sent as 0, and a null
            // panelResponse throws here before the try block.
            PanelImportPostModel request = new PanelImportPostModel()
            {
                PanelAssociationList = panelResponse.PanelAssociationList,
                UserAccountId = 0,
                AccountID = panelResponse.AccountID,
                siteId = panelResponse.siteId,
                buildingId = panelResponse.buildingId,
                customerId = panelResponse.CustomerID,
                FileName = panelResponse.FileName
            };
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    await AddAuthorizationHeader(httpClient, jwtToken);                    
                    StringContent json = new StringContent(JsonConvert.SerializeObject(request));
                    json.Headers.ContentType = new MediaTypeHeaderValue("application/json");                    
                    response = await httpClient.PostAsync(Url, json);                    
                    if (!response.IsSuccessStatusCode)
                    {
                        return new MetaDataResponse<string>()
                        {
                            responseDescription = response.Content.ReadAsStringAsync().Result,
                            parameterValues = null
                        };
                    }
                    // The success body is read as a JSON string literal; a non-string body throws
                    // into the catch block.
                    string result = JsonConvert.DeserializeObject<string>(await response.Content.ReadAsStringAsync());
                    return new MetaDataResponse<string>()
                    {
                        statusCode = 201,
                        parameterValues = result
                    };
                }
            }
            catch (Exception ex)
            {
                return new MetaDataResponse<string>()
                {
                    responseDescription = ex.Message,
                    parameterValues = null
                };
            };
        }

        /// <summary>
        /// Downloads one backup file to the given path, overwriting it if it exists. Like
        /// DownloadCSRReport, it returns a full path on success and a message string otherwise;
        /// on a failing status the file is left as it was.
        /// </summary>
        public async Task<string> DownloadBackupFile(string jwtToken, int buildingId, string fileId, string fileName)
        {
            HttpClient httpClient = new HttpClient();
            var response = new HttpResponseMessage();
            string Url = $"{ConfigurationManager.AppSettings["FMServiceUrl"]}Inventory/{buildingId}/files/{fileId}";
            try
            {
                // A TimeSpan of 0 hours, 0 minutes and 300 seconds, which is 5 minutes.
                httpClient.Timeout = new TimeSpan(0, 0, 300);                                
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + jwtToken);                
                using (var responsemssg = await httpClient.GetAsync(Url))
                {
                    // A failing status returns the body, and nothing is written to the file.
                    if (!responsemssg.IsSuccessStatusCode)
                    {
                        return responsemssg.Content.ReadAsStringAsync().Result;
                    }
                    using (var streamToWriteTo = await responsemssg.Content.ReadAsStreamAsync())
                    using (var streamToReadFrom = System.IO.File.Create(fileName))
                    {
                        streamToWriteTo.CopyTo(streamToReadFrom);
                    }
                }
                if (System.IO.File.Exists(fileName))
                {
                    // Returns the absolute form of the caller's path, resolved against the current
                    // directory if it was relative.
                    return Path.GetFullPath(fileName);
                }
                else
                {
                    return "Download could not complete.";
                }
            }
            catch (Exception ex)
            {
                return "Download failed due to " + ex.Message;
            };
        }

        /// <summary>
        /// Opens a SignalR connection to the notification hub and prints each CSR upload
        /// notification it receives to the console, blocking until the start attempt ends.
        /// </summary>
        public async void GetCSRStatusAlert(string jwtToken)
        {
            // The hub lives under GLSSClientNotification/ on the ServiceUrl host rather than the
            // FMServiceUrl host that most calls here use.
            string serverURI = ConfigurationManager.AppSettings["ServiceUrl"] + "GLSSClientNotification/";
            var hubConnection = new HubConnection(serverURI);
            var myHub = hubConnection.CreateHubProxy("GLSSToolsNotificationHub");
            // Headers.Add throws on an existing key, so any earlier Authorization value is removed
            // before the new one is added.
            if (hubConnection.Headers.ContainsKey("Authorization"))
            {
                hubConnection.Headers.Remove("Authorization");
            }
            // The raw token is sent with no "Bearer " prefix, unlike the HTTP calls in this class.
            hubConnection.Headers.Add("Authorization", jwtToken);
            // The handler is registered before Start so notifications sent right after connecting
            // are not missed; each one is printed with the hub's connection id.
            myHub.On<UploadConfigResponse>("ReceiveCSRNotification", csrNotification =>
                Console.WriteLine(string.Format("Building Id:{0}\u200B\u200B\u200B\u200B, Status:{1}\u200B\u200B\u200B\u200B, Message:{2}\u200B\u200B\u200B\u200B, File Meta Id:{3}\u200B\u200B\u200B\u200B. Connection Id:{4}\u200B\u200B\u200B\u200B", csrNotification.BuildingId, csrNotification.Status, csrNotification.Message, csrNotification.FileMetaId, hubConnection.ConnectionId))
            );
            // Start is called only when the connection is not already connected.
            if (hubConnection.State != Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
            {
                // The continuation logs the base exception on failure or the connection id on
                // success; since it does not rethrow, Wait returns normally even when the start
                // failed.
                hubConnection.Start().ContinueWith(task =>
                {
                    if (task.IsFaulted)
                    {
                        Console.WriteLine(task.Exception.GetBaseException());
                    }
                    else
                    {
                        Console.WriteLine(hubConnection.ConnectionId);
                    }

                }).Wait();
            }
        }
    }
}
