namespace WcfServices.Dto
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Position lookup record, exchanged by id and name only.
    /// </summary>
    [DataContract]
    public class EmployeePositionDto : BaseDto
    {
        [DataMember]
        public string Name { get; set; }
    }
}
