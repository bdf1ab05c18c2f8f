/*
 * Login account of an employee, holding a login name, a password hash and a set of roles.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccessLayer.Entities
{
    public class User : EntityBase
    {
        /// <summary>
        /// Hides the base Id; ForeignKey makes this key also point at Employee, so a User shares
        /// its Employee's Id.
        /// </summary>
        [ForeignKey("Employee")]
        public new int Id { get; set; }
        
        [Required]
        [StringLength(20)]
        public string Login { get; set; }
        
        [Required]
        [StringLength(100)]
        public string PasswordHash { get; set; }

        public virtual ICollection<Role> Roles { get; set; }

        public virtual Employee Employee { get; set; }

        public User()
        {
        }
    }
}
