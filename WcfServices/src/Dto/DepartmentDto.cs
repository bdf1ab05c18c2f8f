namespace WcfServices.Dto
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Department lookup record, exchanged by id and name only.
    /// </summary>
    [DataContract]
    public class DepartmentDto : BaseDto
    {
        [DataMember]
        public string Name { get; set; }
    }
}
