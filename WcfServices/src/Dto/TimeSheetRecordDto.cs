/*
 * Data contract for one time sheet entry: a From–To time span, an optional project, an optional
 * employee and a comment.
 */
namespace WcfServices.Dto
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class TimeSheetRecordDto : BaseDto
    {
        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public DateTime To { get; set; }

        /// <summary>
        /// ProjectId and EmployeeId are nullable, so a record may reference neither.
        /// </summary>
        [DataMember]
        public int? ProjectId { get; set; }

        [DataMember]
        public ProjectDto Project { get; set; }

        [DataMember]
        public int? EmployeeId { get; set; }

        [DataMember]
        public EmployeeDto Employee { get; set; }

        [DataMember]
        public string Comment { get; set; }
    }
}
