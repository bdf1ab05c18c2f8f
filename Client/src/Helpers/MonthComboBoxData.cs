/*
 * One month entry for a combo box: its shown label, month and year.
 */
using Client.ISServiceRef;
using Client.Properties;

namespace Client.Helpers
{
    public class MonthComboBoxData
    {
        public string DisplayName { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
    }
}
