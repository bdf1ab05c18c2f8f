/*
 * Lookup entity naming a job position that Employee.EmployeePositionId refers to; Name holds at
 * most 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccessLayer.Entities
{
    public class EmployeePosition : EntityBase
    {
        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        public EmployeePosition()
        {
        }
    }
}
