/*
 * UdactCSRReportRequest carries the building ids, report format, file id and account number of one
 * report request, and nests one CommunicationDetail whose string properties describe the panel's
 * communication settings.
 */
namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models
{
    /// <summary>
    /// Central station report request; reportFormatTypeId 1 asks for PDF, 3 for Excel.
    /// </summary>
    public class UdactCSRReportRequest
    {
        public int[] buildingIds { get; set; }
        /// <summary>
        /// Assigned when the request is built, so a new request never has a null
        /// communicationDetail and callers can set its properties directly; buildingIds and
        /// accountNumber start null.
        /// </summary>
        public CommunicationDetail communicationDetail { get; set; } = new CommunicationDetail();
        public int reportFormatTypeId { get; set; }
        public int fileMetaId { get; set; }
        public string accountNumber { get; set; }
    }

    public class CommunicationDetail
    {
        public string panelType { get; set; }
        public string signalFormat { get; set; }
        public string prefix { get; set; }
        public string dnis { get; set; }
        public string primaryPhoneNumber { get; set; }
        public string secondaryPhoneNumber { get; set; }
        public string timerTestInterval { get; set; }
        public string supervisionRate { get; set; }
    }
}
