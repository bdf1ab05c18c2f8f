/*
 * Data contract for a user account: login, password, assigned roles and linked employee.
 */
namespace WcfServices.Dto
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class UserDto : BaseDto
    {
        [DataMember]
        public string Login { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Roles travel here as RoleDto objects, while UpdateUserWithRolesAsync takes role Ids
        /// separately.
        /// </summary>
        [DataMember]
        public IEnumerable<RoleDto> UserRoles { get; set; }

        [DataMember]
        public EmployeeDto Employee { get; set; }
    }
}
