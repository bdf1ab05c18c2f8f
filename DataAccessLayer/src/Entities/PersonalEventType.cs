/*
 * Lookup entity naming a kind of personal event, at most 50 characters.
 */
using System.ComponentModel.DataAnnotations;
namespace DataAccessLayer.Entities
{
    public class PersonalEventType : EntityBase
    {
        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        public PersonalEventType()
        {
        }
    }
}
