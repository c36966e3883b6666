/*
 * Reads license response files through the licensing client and fetches customers from a remote
 * service. Each public method wraps its outcome in a DataResponse whose Status and Description
 * report success or a fixed error text. IsValidLicenseFile and GetPanelVouchers each open their
 * own licensing instance from the shared identity data, turn VM detection off and parse the file
 * bytes. GetCustomers uses a fresh HttpClient, adds the bearer header, then decompresses and
 * deserializes the body. Any exception in a public method is caught and becomes the failure
 * response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Honeywell.Licensing.Common.Framework.Interfaces;
using Honeywell.Licensing.Common.Framework.Models;
using Honeywell.Licensing.Common.Tools.Models;
using Honeywell.Licensing.Common.Tools.Models.Responses;
using Newtonsoft.Json;
using DataResponse = Honeywell.Licensing.Common.Tools.Models.Responses.DataResponse<Honeywell.Licensing.Common.Tools.Interfaces.IData>;
using FileCapabilityResponse = System.Collections.Generic.IEnumerable<Honeywell.Licensing.Common.Tools.Models.Responses.Voucher>;

namespace Honeywell.Licensing.Common.Framework.Services
{
    public class FlexeraLicensingService : ILicensingService
    {
        /// <summary>
        /// Success text for every successful response; the error text below is used on every
        /// failure path, caught exceptions included.
        /// </summary>
        private const string apiSuccessResponseMessage = "Success";
        private const string apiErrorResponseMessage = "An error has occurred. Please try again.";
        /// <summary>
        /// Written onto every voucher when the caller passes isAssignedToPanel.
        /// </summary>
        private const string assignedToPanelVoucherStatus = "Assigned To Panel";

        /// <summary>
        /// Succeeds only when the serial number equals the first Ethernet host ID found in the
        /// parsed response file.
        /// </summary>
        public async Task<DataResponse> IsValidLicenseFile(string serialNumber, byte[] fileContents)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(serialNumber) && fileContents != null && fileContents.Length > 0)
                {
                    var searchEthernetIP = string.Empty;
                    using (var licensing = FlxDotNetClient.LicensingFactory.GetLicensing(IdentityClient.IdentityData))
                    {
                        licensing.LicenseManager.VMDetectionEnabled = false;
                        // If GetResponseDetails returns null, the null-conditional chain yields
                        // null, the comparison below fails and the failure response is returned.
                        searchEthernetIP = licensing.LicenseManager.GetResponseDetails(fileContents)?.HostIds[FlxDotNetClient.HostIdEnum.ETHERNET][0];

                        // Case-insensitive, so "ab12" and "AB12" match.
                        if (string.Equals(serialNumber, searchEthernetIP, StringComparison.InvariantCultureIgnoreCase))
                        {
                            return new DataResponse { Status = true, Description = apiSuccessResponseMessage };
                        }
                    }
                }
            }
            catch (Exception) { }

            // Reached on blank input, on a host ID mismatch or after any exception.
            return new DataResponse { Status = false, Description = apiErrorResponseMessage };
        }

        /// <summary>
        /// Builds one voucher per feature in the file, optionally stamps a status, then converts
        /// raw counts into license counts.
        /// </summary>
        public async Task<Honeywell.Licensing.Common.Tools.Models.Responses.DataResponse<FileCapabilityResponse>> GetPanelVouchers(string serialNumber, IEnumerable<PanelLicenseLimit> panelLicenseLimits, byte[] fileContents, bool isAssignedToPanel = false)
        {
            try
            {
                // A null limits list, blank serial or empty file returns the failure response
                // without parsing.
                if (!string.IsNullOrWhiteSpace(serialNumber) && panelLicenseLimits != null && fileContents != null && fileContents.Length > 0)
                {
                    using (var licensing = FlxDotNetClient.LicensingFactory.GetLicensing(IdentityClient.IdentityData))
                    {
                        licensing.LicenseManager.VMDetectionEnabled = false;
                        var capabilityResponse = licensing.LicenseManager.GetResponseDetails(fileContents);

                        if (capabilityResponse != null)
                        {
                            var vouchers = new List<Voucher>();

                            foreach (var feature in capabilityResponse.FeatureCollection)
                            {
                                // The feature count is cast to int.
                                vouchers.Add(new Voucher
                                {
                                    Name = feature.Name,
                                    Quantity = (int)feature.Count
                                });
                            }

                            if (isAssignedToPanel) { vouchers.ToList()?.ForEach(v => v.Status = assignedToPanelVoucherStatus); }

                            // Only vouchers named by a limit are rescaled; the others keep the raw
                            // count, and a name listed twice is divided twice.
                            foreach (var item in panelLicenseLimits)
                            {
                                if (vouchers.Any(v => v.Name == item.LicenseName))
                                {
                                    // Rounds up, so a count of 10 with 4 units per license gives
                                    // ceiling(2.5) = 3; a missing quantity counts as 0.
                                    vouchers.Where(v => v.Name == item.LicenseName).ToList()?.ForEach(v => v.Quantity = (int)Math.Ceiling((double)(v.Quantity ?? 0) / item.UnitsPerLicense));
                                }
                            }

                            // Succeeds even when the file has no features, returning an empty
                            // list.
                            return new Honeywell.Licensing.Common.Tools.Models.Responses.DataResponse<FileCapabilityResponse> { Status = true, Description = apiSuccessResponseMessage, Data = vouchers };
                        }
                    }
                }
            }
            catch (Exception) { }

            return new Honeywell.Licensing.Common.Tools.Models.Responses.DataResponse<FileCapabilityResponse> { Status = false, Description = apiErrorResponseMessage, };
        }

        public async Task<Honeywell.Licensing.Common.Tools.Models.Responses.DataResponse<IEnumerable<Models.Customer>>> GetCustomers(string serviceUrl, string jwtToken)
        {
            // The path is appended directly, so serviceUrl must end with a slash.
            var url = $"{serviceUrl}v2/customerslim";

            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    // Add jwt token to auth header before making http call
                    await AddAuthorizationHeader(httpClient, jwtToken);

                    var response = await httpClient.GetAsync(url);

                    // Any status other than 200 falls through to the failure response.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var content = await DecompressContent(response.Content.Headers.ContentEncoding, response.Content);
                        // The JSON body must be an array of customers.
                        var customers = JsonConvert.DeserializeObject<IEnumerable<Models.Customer>>(content);

                        return new Honeywell.Licensing.Common.Tools.Models.Responses.DataResponse<IEnumerable<Models.Customer>>
                        {
                            Status = true,
                            Description = apiSuccessResponseMessage,
                            Data = customers
                        };
                    }
                }
            }
            catch (Exception) { }

            return new Honeywell.Licensing.Common.Tools.Models.Responses.DataResponse<IEnumerable<Models.Customer>>
            {
                Status = false,
                Description = apiErrorResponseMessage
            };
        }

        #region HTTP requests
        /// <summary>
        /// Decompresses a body according to its Content-Encoding; gzip wins when both gzip and
        /// deflate are listed.
        /// </summary>
        private async Task<string> DecompressContent(IEnumerable<string> contentEncoding, HttpContent content)
        {
            var decompressedContent = string.Empty;
            bool isGzipEncoded = contentEncoding.Contains("gzip");
            bool isDeflateEncoded = !isGzipEncoded && contentEncoding.Contains("deflate");

            Stream decompressedStream = new MemoryStream();

            if (isGzipEncoded || isDeflateEncoded)
            {
                Stream stream;

                if (isGzipEncoded)
                {
                    stream = await content.ReadAsStreamAsync();
                    using (var gzipStream = new GZipStream(stream, CompressionMode.Decompress))
                    {
                        await gzipStream.CopyToAsync(decompressedStream);
                    }
                }
                else if (isDeflateEncoded)
                {
                    stream = await content.ReadAsStreamAsync();
                    using (var gzipStream = new DeflateStream(stream, CompressionMode.Decompress))
                    {
                        await gzipStream.CopyToAsync(decompressedStream);
                    }
                }

                // The decompressed bytes are always read as UTF-8, whatever charset the headers
                // name.
                decompressedContent = Encoding.UTF8.GetString((decompressedStream as MemoryStream).ToArray());
            }
            else
            {
                // Uncompressed bodies are read as a string by HttpContent itself.
                decompressedContent = await content.ReadAsStringAsync();
            }

            return decompressedContent;
        }

        /// <summary>
        /// The header goes onto the client's defaults, so it rides on every request from that
        /// client; awaiting it keeps it in place before GetAsync.
        /// </summary>
        private async Task AddAuthorizationHeader(HttpClient httpClient, string jwtToken)
        {
            await Task.Run(() =>
            {
                httpClient.DefaultRequestHeaders.Add("Authorization", $"Bearer {jwtToken}");
            });
        }
        #endregion
    }
}
