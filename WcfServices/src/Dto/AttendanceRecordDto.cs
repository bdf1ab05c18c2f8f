/*
 * Data contract for one attendance record. It holds a timestamp plus the event type and the
 * employee. Each is sent as an Id and optionally as a nested DTO.
 */
namespace WcfServices.Dto
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class AttendanceRecordDto : BaseDto
    {
        [DataMember]
        public DateTime TimeStamp { get; set; }

        [DataMember]
        public int AttendanceEventTypeId { get; set; }

        [DataMember]
        public AttendanceEventTypeDto AttendanceEventType { get; set; }

        [DataMember]
        public int EmployeeId { get; set; }

        [DataMember]
        public EmployeeDto Employee { get; set; }
    }
}
