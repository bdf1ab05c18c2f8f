/*
 * Role with a required Name and Identificator; Users here and User.Roles form a many-to-many
 * relation under EF conventions.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccessLayer.Entities
{
    public class Role : EntityBase
    {
        [Required]
        [StringLength(30)]
        public string Name { get; set; }

        [Required]
        [StringLength(30)]
        public string Identificator { get; set; }

        public virtual ICollection<User> Users { get; set; }

        public Role()
        {
        }
    }
}
