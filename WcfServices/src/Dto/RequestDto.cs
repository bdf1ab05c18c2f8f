/*
 * Data contract for an employee's request. It holds a timestamp, the employee's description, the
 * supervisor, the supervisor's comment and a RequestState.
 */
namespace WcfServices.Dto
{
    using System;
    using System.Runtime.Serialization;
    using DataAccessLayer.Entities;

    [DataContract]
    public class RequestDto : BaseDto
    {
        [DataMember]
        public int EmployeeId { get; set; }
        [DataMember]
        public EmployeeDto Employee { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        [DataMember]
        public string EmployeeDescription { get; set; }

        /// <summary>
        /// The supervisor is also an employee, sent as SupervisorId and an optional EmployeeDto,
        /// like the requesting employee.
        /// </summary>
        [DataMember]
        public int SupervisorId { get; set; }
        [DataMember]
        public EmployeeDto Supervisor { get; set; }

        [DataMember]
        public RequestState RequestState { get; set; }

        [DataMember]
        public string SupervisorComment { get; set; }
    }
}
