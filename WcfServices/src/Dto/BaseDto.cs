/*
 * Data contract base that gives every derived DTO a serialized integer Id.
 */
using System.Runtime.Serialization;

namespace WcfServices.Dto
{
    [DataContract]
    public class BaseDto
    {
        [DataMember]
        public int Id { get; set; }
    }
}
