/*
 * Data contract for an attendance event type: its Name plus inherited Id.
 */
namespace WcfServices.Dto
{
    
    using System.Runtime.Serialization;


    [DataContract]
    public class AttendanceEventTypeDto : BaseDto
    {
        [DataMember]
        public string Name { get; set; }
    }
}
