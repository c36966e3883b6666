/*
 * Plain data holder for one building, tied to a site by SiteId, with a type id and free-form
 * custom fields.
 */
using System.Collections.Generic;

namespace Honeywell.Licensing.Common.Framework.Models
{
    public class Building
    {
        public int? Id { get; set; }
        public int? BuildingTypeId { get; set; }
        public string Name { get; set; }
        public IEnumerable<object> CustomFields { get; set; }
        public int? SiteId { get; set; }
    }
}
