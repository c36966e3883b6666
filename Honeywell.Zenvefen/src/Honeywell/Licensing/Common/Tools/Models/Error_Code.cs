/*
 * Wraps one StatusCode as an IData payload, letting a DataResponse<IData> report an operation's
 * outcome.
 */
using Honeywell.Licensing.Common.Tools.Interfaces;

namespace Honeywell.Licensing.Common.Tools.Models
{
    public class Error_Code : IData
    {
        public StatusCode statusCode { get; set; }
    }

    /// <summary>
    /// Members have no explicit values, so each number is its position, SentToPanel being 0;
    /// inserting or reordering members changes stored numbers.
    /// </summary>
    public enum StatusCode
    {
        SentToPanel,
        InProgress,
        Success,
        Failed,
        NodeNotOnline,
        ToolsDisconnected,
        DownloadNotStarted,
        SerialNumberMismatch,
        GetLicenseFailed,
        CorruptLicenseFile,
        DownloadFailedSameLicenseExists
    }
}
