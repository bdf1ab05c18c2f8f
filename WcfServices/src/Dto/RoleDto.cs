/*
 * Data contract for a role: a Name and an Identificator, plus inherited Id.
 */
namespace WcfServices.Dto
{
    using System.Runtime.Serialization;

    [DataContract]
    public class RoleDto : BaseDto
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Identificator { get; set; }
    }
}
