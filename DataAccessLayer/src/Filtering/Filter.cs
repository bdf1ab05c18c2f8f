/*
 * Bundles conditions, all applied together as AND, ordered sort keys and zero-based paging
 * settings that FilterExtensions applies.
 */
using DataAccessLayer.Filtering;
using System.Collections.Generic;
namespace DataAccessLayer.Filtering
{
    public class Filter
    {
        public IEnumerable<ConditionItem> Conditions { get; set; }
        public int? PageSize { get; set; }
        public int? Page { get; set; }
        public IEnumerable<SortingItem> Sorting { get; set; }

        public Filter()
        {
        }
    }
}
