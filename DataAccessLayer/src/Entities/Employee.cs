/*
 * Holds an employee's personal, address and contact data, plus required links to a position and a
 * department. Required and StringLength attributes set column nullability and maximum lengths for
 * Entity Framework and for validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataAccessLayer.Entities
{
    public class Employee : EntityBase
    {
        [Required]
        [StringLength(20)]
        public string FirstName { get; set; }
        [Required]
        [StringLength(100)]
        public string LastName { get; set; }
        [StringLength(15)]
        public string TitleBefore { get; set; }
        [StringLength(15)]
        public string TitleAfter { get; set; }
        [StringLength(11)]
        [Required]
        public string NationalId { get; set; }
        [StringLength(50)]
        [Required]
        public string Street { get; set; }
        [StringLength(30)]
        [Required]
        public string City { get; set; }
        [Required]
        public int ZIPCode { get; set; }
        [StringLength(13)]
        public string PhoneNumber { get; set; }
        [StringLength(30)]
        public string Email { get; set; }
        [Required]
        public DateTime DateOfBirth { get; set; }
        [Required]
        public DateTime DateJoined { get; set; }
        /// <summary>
        /// Position and department are required foreign keys; the virtual navigations beside them
        /// can be lazy-loaded by EF proxies.
        /// </summary>
        [Required]
        public int EmployeePositionId { get; set; }
        public virtual EmployeePosition EmployeePosition { get; set; }
        [Required]
        public int DepartmentId { get; set; }
        public virtual Department Department { get; set; }

        /// <summary>
        /// Not virtual, so it is not lazy-loaded; User keys itself on this employee's Id, giving a
        /// one-to-one link.
        /// </summary>
        public User User { get; set; }

        public Employee()
        {
        }
    }
}
