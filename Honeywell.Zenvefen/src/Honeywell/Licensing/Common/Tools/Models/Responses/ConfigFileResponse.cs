/*
 * Models a gateway operation's status record: correlation id, a StatusEnum outcome, failure reason
 * and code, timestamps, file path and progress. The gateway reply can appear twice, as the raw
 * string gatewayResponse and as a parsed GatewayResponse object, and nothing here keeps the two in
 * step.
 */
using System;
using System.Collections.Generic;
using Honeywell.Licensing.Common.Tools.Interfaces;

namespace Honeywell.Licensing.Common.Tools.Models.Responses
{
    public class ConfigFileResponse
    {
        public string correlationId { get; set; }
        public string gatewayResponse { get; set; }
        public GatewayResponse Gateway_Response { get; set; }
        public StatusEnum status { get; set; }
        public string failedReason { get; set; }
        public string failedReasonCode { get; set; }
        /// <summary>
        /// These are nullable, so a missing value stays null rather than becoming DateTime.MinValue
        /// or zero.
        /// </summary>
        public DateTime? createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public string FilePath { get; set; }
        public int? Progress { get; set; }
    }

	public enum StatusEnum
	{
		Completed,
		InProgress,
		Failed
	}

    public class GatewayResponse
    {
        public int StatusCode { get; set; }
        public string ResponseDescription { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorCodeMessage { get; set; }
        public Dictionary<string, string> ParameterValues { get; set; }
    }
}
