/*
 * Department lookup entity with a required name of up to 60 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace DataAccessLayer.Entities
{
    public class Department : EntityBase
    {
        [Required]
        [StringLength(60)]
        public string Name { get; set; }

        public Department()
        {
        }
    }
}
