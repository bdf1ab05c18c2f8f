/*
 * Stores an employee's request with a description, an optional supervisor who handles it, and that
 * supervisor's decision and comment.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace DataAccessLayer.Entities
{
    /// <summary>
    /// Waiting is the zero value, so a new Request is Waiting until its state is set.
    /// </summary>
    public enum RequestState
    {
        Waiting,
        Approved,
        Declined,
    }

    public class Request : EntityBase
    {
        [Required]
        public int EmployeeId { get; set; }
        public virtual Employee Employee { get; set; }
        
        public DateTime TimeStamp { get; set; }
        
        [StringLength(255)]
        public string EmployeeDescription { get; set; }

        /// <summary>
        /// Second, optional reference to Employee, separate from the required requester in
        /// EmployeeId.
        /// </summary>
        public int? SupervisorId { get; set; }
        public virtual Employee Supervisor { get; set; }

        public RequestState RequestState { get; set; }

        [StringLength(255)]
        public string SupervisorComment { get; set; }

        public Request()
        {
        }
    }
}
