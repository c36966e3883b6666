/*
 * Generic envelope pairing a success flag and description with a payload; the class constraint
 * lets Data be null.
 */
using Honeywell.Licensing.Common.Tools.Interfaces;

namespace Honeywell.Licensing.Common.Tools.Models.Responses
{
    public class DataResponse<T> where T : class
    {
        public bool Status { get; set; }
        public string Description { get; set; }
        public T Data { get; set; }
    }
}
