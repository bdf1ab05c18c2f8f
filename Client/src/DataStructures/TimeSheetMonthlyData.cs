using Client.ISServiceRef;
using System.Collections.Generic;

namespace Client.DataStructures
{
    /// <summary>
    /// Trieda, ktorá slúži na prenos informácií o pracovnom výkaze pre daný mesiac v dáta, ktoré využíva balíček na tlač pracovných výkazov
    /// </summary>
    public class TimeSheetMonthlyData
    {
        /// <summary>
        /// Header values for printing one employee's timesheet for one month.
        /// </summary>
        public string EmployeeName { get; set; }
        public string MonthName { get; set; }

        /// <summary>
        /// These are the printed rows. The order of the sequence is the order in which they are
        /// printed.
        /// </summary>
        public IEnumerable<TimeSheetRecordDto> TimeSheetRecords { get; set; }
    }
}
