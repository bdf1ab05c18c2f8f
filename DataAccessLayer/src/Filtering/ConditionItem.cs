/*
 * Describes a node of a filter condition tree; the enum groups kinds by numeric band: 1 negation,
 * 10s logical, 100s comparisons, 200s string tests.
 */
namespace DataAccessLayer.Filtering
{
    public enum ConditionTypeEnum
    {
        /// <summary>
        /// Zero, so a new ConditionItem defaults to Unknown, which expression building rejects.
        /// </summary>
        Unknown,

        Not = 1,

        And = 10,

        Or = 11,

        Equal = 100,

        NotEqual = 101,

        Less = 102,

        LessOrEqual = 103,

        Greater = 104,

        GreaterOrEqual = 105,

        Contains = 200,

        NotContains = 201,

        StartsWith = 202,

        NotStartsWith = 203,

        EndsWith = 204,

        NotEndsWith = 205,
    }

    /// <summary>
    /// Not uses Condition, And and Or use Left and Right, the other kinds use Column and Value.
    /// </summary>
    public class ConditionItem
    {
        public ConditionTypeEnum Type { get; set; }

        public ConditionItem Left { get; set; }

        public ConditionItem Right { get; set; }

        public ConditionItem Condition { get; set; }

        public string Column { get; set; }

        public string Value { get; set; }

        public ConditionItem()
        {
        }
    }
}
