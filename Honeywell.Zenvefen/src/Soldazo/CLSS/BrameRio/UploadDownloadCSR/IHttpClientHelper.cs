/*
 * Generic HTTP helper contract whose methods each return the raw response message, leaving status
 * checks and body reading to the caller; the POST overloads take no body, ready-made content, or
 * an object to send.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public interface IHttpClientHelper<TEntity>
    {
        Task<HttpResponseMessage> PostDataAsync();
        Task<HttpResponseMessage> PostDataAsync(HttpContent httpContent);
        Task<HttpResponseMessage> PostDataAsync<T>(T requestObject);
        Task<HttpResponseMessage> PutDataAsync<T>(T requestObject);
        Task<HttpResponseMessage> GetDataAsync();
    }
}
