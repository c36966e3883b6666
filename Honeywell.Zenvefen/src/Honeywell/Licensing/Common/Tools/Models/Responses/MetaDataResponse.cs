/*
 * Envelope with status code, description, error code and a typed reference-type parameterValues
 * payload, mirroring most GatewayResponse fields in lower case.
 */
using Honeywell.Licensing.Common.Tools.Interfaces;

namespace Honeywell.Licensing.Common.Tools.Models.Responses
{
    public class MetaDataResponse<T> where T : class
    {
        public int statusCode { get; set; }
        public string responseDescription { get; set; }
        public int errorCode { get; set; }
        public T parameterValues { get; set; }
    }
}
