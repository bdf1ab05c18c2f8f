/*
 * Defines a project with a lifecycle state, an optional responsible employee, a required start
 * date and an end date that may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataAccessLayer.Entities
{
    /// <summary>
    /// InPreparation is the zero value, so a newly constructed Project starts in it.
    /// </summary>
    public enum ProjectState
    {
        InPreparation,
        Active,
        Done,
    }

    public class Project : EntityBase
    {
        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        public int? ResponsibleEmployeeId { get; set; }
        public virtual Employee ResponsibleEmployee { get; set; }
        
        [Required]
        public ProjectState ProjectState { get; set; }

        [Required]
        public DateTime BeganOn { get; set; }

        public DateTime? EndedOn { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public Project()
        {
        }
    }
}
