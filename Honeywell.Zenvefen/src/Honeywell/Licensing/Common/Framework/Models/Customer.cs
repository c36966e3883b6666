/*
 * Customer record that JSON is deserialized into, carrying its sites and, through each site, that
 * site's buildings.
 */
using System.Collections.Generic;

namespace Honeywell.Licensing.Common.Framework.Models
{
    public class Customer
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public IEnumerable<object> CustomFields { get; set; }
        public IEnumerable<Site> Sites { get; set; }
    }
}
