/*
 * Wraps one HttpClient bound to a base address and a single request URI, and sends GET, PUT and
 * POST requests to that URI. The headers dictionary picks the mode: when it is null, the client
 * carries a Bearer token and the generic POST sends JSON; when it has entries, they are posted as
 * a form body with no Authorization header. Every request method catches exceptions and returns
 * null instead, while HTTP error statuses come back as ordinary responses. Dispose releases the
 * client.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class HttpClientHelper : IDisposable
    {
        /// <summary>
        /// Created once in the constructor and shared by every request method until Dispose.
        /// </summary>
        private HttpClient httpClient;

        protected readonly string baseAddress;
        private readonly string requestUri;
        private readonly string token;
        /// <summary>
        /// Doubles as the mode switch and, in form mode, as the form fields themselves.
        /// </summary>
        private readonly Dictionary<string, string> headers;
        private bool disposed = false;

        public HttpClientHelper(string baseAddress, string requestUri, string token, Dictionary<string, string> headers = null)
        {
            this.baseAddress = baseAddress;
            this.requestUri = requestUri;
            this.token = token;
            this.headers = headers;
            httpClient = CreateHttpClient();
        }

        /// <summary>
        /// The Uri constructor throws when baseAddress is null or not a valid absolute URI, so
        /// construction fails before any request is made.
        /// </summary>
        private HttpClient CreateHttpClient()
        {
            httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(baseAddress);
            // The Bearer header is only set in token mode, so form-mode requests go out without
            // authorization.
            if (headers == null)
            {
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }
            return httpClient;
        }

        /// <summary>
        /// Returns null without sending when headers is null or empty. For example,
        /// {"a":"1","b":"2"} is sent as the body a=1&amp;b=2.
        /// </summary>
        public async Task<HttpResponseMessage> PostDataAsync()
        {
            HttpResponseMessage response = null;
            try
            {
                if (headers != null && headers?.Any() == true )
                {
                    HttpContent content = new FormUrlEncodedContent(headers);
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");

                    response = await httpClient.PostAsync(requestUri, content);
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
            return response;
        }

        /// <summary>
        /// Posts the caller's content as is, with no mode check, so the caller sets its content
        /// type.
        /// </summary>
        public async Task<HttpResponseMessage> PostDataWithFormDataAsync(HttpContent content)
        {
            HttpResponseMessage response = null;
            try
            {
                response = await httpClient.PostAsync(requestUri, content);
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
            return response;
        }
        /// <summary>
        /// Only sends in token mode; when headers is non-null it returns null without making a
        /// request.
        /// </summary>
        public async Task<HttpResponseMessage> PostDataAsync<TEntity>(TEntity requestObject)
        {
            HttpResponseMessage response = null;
            try
            {
                if (headers == null)
                {
                    string content = JsonConvert.SerializeObject(requestObject);
                    StringContent stringContent = new StringContent(content);
                    stringContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                    response = await httpClient.PostAsync(requestUri, stringContent);
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
            return response;
        }
        /// <summary>
        /// Sends in either mode, always as UTF-8 JSON.
        /// </summary>
        public async Task<HttpResponseMessage> PutDataAsync<TEntity>(TEntity requestObject)
        {
            HttpResponseMessage response = null;
            try
            {
                string content = JsonConvert.SerializeObject(requestObject);
                StringContent stringContent = new StringContent(content, Encoding.UTF8, "application/json");
                response = await httpClient.PutAsync(requestUri, stringContent);
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
            return response;
        }

        public async Task<HttpResponseMessage> GetDataAsync()
        {
            HttpResponseMessage response = null;
            try
            {
                response = await httpClient.GetAsync(requestUri);
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
            return response;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeated Dispose calls do nothing, and a false disposing
        /// argument releases nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed && disposing)
            {
                if (httpClient != null)
                {
                    httpClient.Dispose();
                }

                disposed = true;
            }
        }
    }
}
