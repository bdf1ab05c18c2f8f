/*
 * One sort key; Column may be a dotted member path.
 */
namespace DataAccessLayer.Filtering
{
    public class SortingItem
    {
        public string Column { get; set; }

        public bool Ascending { get; set; }

        public SortingItem()
        {
        }
    }
}
