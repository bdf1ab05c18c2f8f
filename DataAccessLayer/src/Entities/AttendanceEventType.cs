/*
 * Lookup entity naming a kind of attendance event; Name is required and holds at most 60
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace DataAccessLayer.Entities
{
    public class AttendanceEventType : EntityBase
    { 
        [Required]
        [StringLength(60)]
        public string Name { get; set; }

        public AttendanceEventType()
        {
        }
    }
}
