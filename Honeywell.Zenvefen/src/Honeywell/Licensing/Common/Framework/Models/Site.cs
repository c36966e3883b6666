/*
 * Site record under a customer, linked back by CustomerId, holding a licence count, custom fields
 * and its buildings; nullable ints stay null when omitted.
 */
using System.Collections.Generic;

namespace Honeywell.Licensing.Common.Framework.Models
{
    public class Site
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public IEnumerable<object> CustomFields { get; set; }
        public int? CustomerId { get; set; }
        public int? LicenceCount { get; set; }
        public IEnumerable<Building> Buildings { get; set; }
    }
}
