/*
 * Data contract for an employee. It holds names and titles, national Id, address, contact details,
 * birth and joining dates, position and department.
 */
namespace WcfServices.Dto
{
    using System;
    using System.Runtime.Serialization;
    using DataAccessLayer.Filtering;

    [DataContract]
    public class EmployeeDto : BaseDto
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string TitleBefore { get; set; }

        [DataMember]
        public string TitleAfter { get; set; }

        [DataMember]
        public string NationalId { get; set; }

        [DataMember]
        public string Street { get; set; }
        
        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// ZIPCode is an int, so a code with leading zeros loses them, for example 01234 arrives as
        /// 1234.
        /// </summary>
        [DataMember]
        public int ZIPCode { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public DateTime DateOfBirth { get; set; }

        [DataMember]
        public DateTime DateJoined { get; set; }

        /// <summary>
        /// The position travels both as EmployeePositionId and as an optional nested
        /// EmployeePositionDto.
        /// </summary>
        [DataMember]
        public int EmployeePositionId { get; set; }
        [DataMember]
        public EmployeePositionDto EmployeePosition { get; set; }

        /// <summary>
        /// The department is likewise sent both as DepartmentId and as an optional nested
        /// DepartmentDto.
        /// </summary>
        [DataMember]
        public int DepartmentId { get; set; }
        [DataMember]
        public DepartmentDto Department { get; set; }
    }
}
