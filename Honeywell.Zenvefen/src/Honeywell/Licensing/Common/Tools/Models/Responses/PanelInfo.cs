/*
 * Describes a panel: its customer, site and building, brand and type, address, license count and
 * attached vouchers. Each Voucher keeps extra data as a JSON string that its VoucherAdditionalData
 * property parses on every read.
 */
using System;
using System.Collections.Generic;

namespace Honeywell.Licensing.Common.Tools.Models.Responses
{
    public class PanelInfo
    {
        public string SerialNumber { get; set; }
        public string BuildingName { get; set; }
        public string SiteName { get; set; }
        public string CustomerName { get; set; }
        public string PanelName { get; set; }
        public string BrandName { get; set; }
        public string PanelTypeName { get; set; }
        public string PanelAddress { get; set; }
        public string PanelDescription { get; set; }
        public int NumberOfLicenses { get; set; }
        public int BrandId { get; set; }
        public int PanelTypeId { get; set; }
        /// <summary>
        /// These ids are nullable, so a panel may lack a customer, site or building, while brand
        /// and type ids always hold a number.
        /// </summary>
        public int? CustomerId { get; set; }
        public int? SiteId { get; set; }
        public int? BuildingId { get; set; }
        public IEnumerable<Voucher> Vouchers { get; set; }
    }

    public class Voucher
    {
        public string Name { get; set; }
        public string Status { get; set; }
        public int? Quantity { get; set; }
        public string AdditionalProperties { get; set; }
        /// <summary>
        /// Parses AdditionalProperties afresh on each get, so edits to the returned object are not
        /// kept; blank input or JSON that fails to parse yields a new empty VoucherAdditionalData
        /// instead of throwing.
        /// </summary>
        public VoucherAdditionalData VoucherAdditionalData
        {
            get
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(AdditionalProperties))
                    {
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<VoucherAdditionalData>(AdditionalProperties);
                    }
                }
                catch (Exception) { }

                return new VoucherAdditionalData();
            }
        }
    }

    public class VoucherAdditionalData
    {
        public string ActivationId { get; set; }
    }
}
