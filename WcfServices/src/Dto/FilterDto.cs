/*
 * Client-side query description: a list of conditions, optional page size and page number, and a
 * list of sort columns.
 */
namespace WcfServices.Dto
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using DataAccessLayer.Filtering;

    [DataContract]
    public class FilterDto
    {
        [DataMember]
        public List<ConditionItemDto> Conditions { get; set; }

        /// <summary>
        /// PageSize and Page are nullable, so either can be left unset.
        /// </summary>
        [DataMember]
        public int? PageSize { get; set; }

        [DataMember]
        public int? Page { get; set; }

        [DataMember]
        public List<SortingItemDto> Sorting { get; set; }
    }


    /// <summary>
    /// A condition node can nest further nodes through Left, Right and Condition. Column with Value
    /// describes a single comparison, such as Equal on Login.
    /// </summary>
    [DataContract]
    public class ConditionItemDto
    {
        [DataMember]
        public ConditionTypeEnum Type { get; set; }

        [DataMember]
        public ConditionItemDto Left { get; set; }

        [DataMember]
        public ConditionItemDto Right { get; set; }

        [DataMember]
        public ConditionItemDto Condition { get; set; }

        [DataMember]
        public string Column { get; set; }

        /// <summary>
        /// Value is always a string, whatever the type of the column it is compared with.
        /// </summary>
        [DataMember]
        public string Value { get; set; }
    }

    /// <summary>
    /// One sort key: a column name and its direction, ascending when true.
    /// </summary>
    [DataContract]
    public class SortingItemDto
    {
        [DataMember]
        public string Column { get; set; }

        [DataMember]
        public bool Ascending { get; set; }
    }
}
