/*
 * Logs a span of time with an optional comment; EmployeeId and ProjectId are nullable, so a record
 * can exist without an employee or a project.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccessLayer.Entities
{
    public class TimeSheetRecord : EntityBase
    {
        public DateTime From { get; set; }

        public DateTime To { get; set; }

        public virtual Employee Employee { get; set; }
        public int? EmployeeId { get; set; }

        public int? ProjectId { get; set; }
        public virtual Project Project { get; set; }

        [StringLength(100)]
        public string Comment { get; set; }

        public TimeSheetRecord()
        {
        }
    }
}
