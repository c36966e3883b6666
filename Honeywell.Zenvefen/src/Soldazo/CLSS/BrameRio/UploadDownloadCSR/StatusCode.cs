/*
 * Success and failure codes whose values match HTTP 200 and 500.
 */
using Newtonsoft.Json;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public enum StatusCode
    {
        Success = 200,
        Failure = 500
    }
}
