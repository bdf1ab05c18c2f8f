/*
 * Data contract for a personal event. It holds a date and time, a description, a flag to notify
 * the department head, and the employee and event type, each sent as an Id and an optional nested
 * DTO.
 */
namespace WcfServices.Dto
{
    using System.Runtime.Serialization;
    using System;

    [DataContract]
    public class PersonalEventDto : BaseDto
    {
        [DataMember]
        public DateTime DateTime { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool NotifyDepartmentHead { get; set; }

        [DataMember]
        public int EmployeeId { get; set; }

        [DataMember]
        public EmployeeDto Employee { get; set; }

        [DataMember]
        public int PersonalEventTypeId { get; set; }

        [DataMember]
        public PersonalEventTypeDto PersonalEventType { get; set; }
    }
}
