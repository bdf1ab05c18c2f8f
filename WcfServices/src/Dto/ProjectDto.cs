/*
 * Data contract for a project. It holds a name, the responsible employee as an Id and an optional
 * DTO, a ProjectState, start and end dates, and a description.
 */
namespace WcfServices.Dto
{
    using System.Runtime.Serialization;
    using DataAccessLayer.Entities;
    using System;

    [DataContract]
    public class ProjectDto : BaseDto
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int ResponsibleEmployeeId { get; set; }
        [DataMember]
        public EmployeeDto ResponsibleEmployee { get; set; }

        [DataMember]
        public ProjectState ProjectState { get; set; }

        [DataMember]
        public DateTime BeganOn { get; set; }

        /// <summary>
        /// EndedOn is nullable, unlike BeganOn, so a project can have no end date.
        /// </summary>
        [DataMember]
        public DateTime? EndedOn { get; set; }

        [DataMember]
        public string Description { get; set; }

    }
}
