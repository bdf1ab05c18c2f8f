/*
 * Stores one timestamped attendance event of an employee, tied by required foreign keys to its
 * event type and to the Employee row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataAccessLayer.Entities
{
    public class AttendanceRecord : EntityBase
    {
        [Required]
        public DateTime TimeStamp { get; set; }

        [Required]
        public int AttendanceEventTypeId { get; set; }
        public virtual AttendanceEventType AttendanceEventType { get; set; }

        [Required]
        public int EmployeeId { get; set; }
        public virtual Employee Employee { get; set; }

        public AttendanceRecord()
        {
        }
    }
}
