/*
 * Data contract for a personal event type: its Name plus inherited Id.
 */
namespace WcfServices.Dto
{
    using System.Runtime.Serialization;

    [DataContract]
    public class PersonalEventTypeDto : BaseDto
    {
        [DataMember]
        public string Name { get; set; }
    }
}
