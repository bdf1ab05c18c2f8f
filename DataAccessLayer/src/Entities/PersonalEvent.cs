/*
 * Records a dated personal event of an employee with a description, a type from PersonalEventType
 * and a flag telling whether the department head is to be notified; both foreign keys are
 * required.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace DataAccessLayer.Entities
{
    public class PersonalEvent : EntityBase
    {
        [Required]
        public DateTime DateTime { get; set; }

        [Required]
        [StringLength(100)]
        public string Description { get; set; }

        [Required]
        public bool NotifyDepartmentHead { get; set; }

        [Required]
        public int EmployeeId { get; set; }
        public virtual Employee Employee { get; set; }

        [Required]
        public int PersonalEventTypeId { get; set; }
        public virtual PersonalEventType PersonalEventType { get; set; }

        public PersonalEvent()
        {
        }
    }
}
