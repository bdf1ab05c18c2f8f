using Client.ISServiceRef;
using System.Collections.Generic;

namespace Client.DataStructures
{
    /// <summary>
    /// Trieda, ktorá slúži na prenos informácií o dochádzke pre daný mesiac v dáta, ktoré využíva balíček na tlač dochádzky
    /// </summary>
    public class MonthlyAttendanceData
    {
        /// <summary>
        /// Header values for printing one employee's attendance for one month.
        /// </summary>
        public string EmployeeName { get; set; }
        public string MonthName { get; set; }

        /// <summary>
        /// These are the printed rows, in the order of the sequence.
        /// </summary>
        public IEnumerable<AttendanceRecordDto> AttendanceRecords { get; set; }
    }
}
