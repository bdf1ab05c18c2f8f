/*
 * Checks FilterExtensions.ApplyFilterAll on three in-memory projects, so the condition, sorting
 * and paging rules run without a database. Each assertion lists the ids that remain, in the order
 * they come back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessLayer.Entities;
using DataAccessLayer.Filtering;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules of FilterExtensions, which every list of the services goes through.
    /// </summary>
    public class FilterTests
    {
        private static readonly Department Sales = new Department { Id = 1, Name = "Sales" };
        private static readonly Department Audit = new Department { Id = 2, Name = "Audit" };

        /// <summary>
        /// Alpha and Gamma are active and Beta is done. Beta has no responsible employee id.
        /// Alpha's responsible employee is in Sales; Beta's and Gamma's are in Audit.
        /// </summary>
        private static readonly IQueryable<Project> Projects = new List<Project>
        {
            new Project { Id = 1, Name = "Alpha", ProjectState = ProjectState.Active, ResponsibleEmployeeId = 7, ResponsibleEmployee = new Employee { Department = Sales } },
            new Project { Id = 2, Name = "Beta", ProjectState = ProjectState.Done, ResponsibleEmployee = new Employee { Department = Audit } },
            new Project { Id = 3, Name = "Gamma", ProjectState = ProjectState.Active, ResponsibleEmployeeId = 8, ResponsibleEmployee = new Employee { Department = Audit } },
        }.AsQueryable();

        private static int[] Ids(Filter filter) => Projects.ApplyFilterAll(filter).Select(x => x.Id).ToArray();

        private static ConditionItem Item(ConditionTypeEnum type, string column, string value) =>
            new ConditionItem { Type = type, Column = column, Value = value };

        [Fact]
        public void Conditions_compare_and_combine_by_their_type()
        {
            // A null filter leaves every project, in source order.
            Assert.Equal(new[] { 1, 2, 3 }, Ids(null));
            // An enum column matches by the member's name here.
            Assert.Equal(new[] { 1, 3 }, Ids(new Filter { Conditions = new[] { Item(ConditionTypeEnum.Equal, "ProjectState", "Active") } }));
            // A numeric text is read as the enum's underlying value, which matches Beta's state.
            Assert.Equal(new[] { 2 }, Ids(new Filter { Conditions = new[] { Item(ConditionTypeEnum.Equal, "ProjectState", "2") } }));
            // Gamma's 8 is greater than 7 but Alpha's 7 is not, and Beta, with no id, does not
            // match.
            Assert.Equal(new[] { 3 }, Ids(new Filter { Conditions = new[] { Item(ConditionTypeEnum.Greater, "ResponsibleEmployeeId", "7") } }));
            Assert.Equal(new[] { 1, 3 }, Ids(new Filter { Conditions = new[] { Item(ConditionTypeEnum.NotContains, "Name", "et") } }));
            // Every condition in the list must hold. All three names end with a, and Id not equal
            // to 2 then drops Beta.
            Assert.Equal(new[] { 1, 3 }, Ids(new Filter { Conditions = new[] { Item(ConditionTypeEnum.EndsWith, "Name", "a"), Item(ConditionTypeEnum.NotEqual, "Id", "2") } }));
            Assert.Equal(new[] { 2, 3 }, Ids(new Filter
            {
                Conditions = new[]
                {
                    new ConditionItem
                    {
                        // Or takes Left and Right, and Not takes Condition. StartsWith G keeps 3,
                        // Not(Id <= 1) keeps 2 and 3, and their union is 2 and 3.
                        Type = ConditionTypeEnum.Or,
                        Left = Item(ConditionTypeEnum.StartsWith, "Name", "G"),
                        Right = new ConditionItem { Type = ConditionTypeEnum.Not, Condition = Item(ConditionTypeEnum.LessOrEqual, "Id", "1") }
                    }
                }
            }));
        }

        [Fact]
        public void An_unknown_or_incomplete_condition_is_refused()
        {
            // A condition whose Type was never set throws ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => Ids(new Filter { Conditions = new[] { new ConditionItem { Column = "Id", Value = "1" } } }));
            // An And that has no Right throws ArgumentNullException instead of matching on Left
            // alone.
            Assert.Throws<ArgumentNullException>(() => Ids(new Filter { Conditions = new[] { new ConditionItem { Type = ConditionTypeEnum.And, Left = Item(ConditionTypeEnum.Equal, "Id", "1") } } }));
        }

        [Fact]
        public void Sorting_orders_by_each_key_in_turn_and_paging_takes_one_page()
        {
            // A sorting column may be a path through navigation properties: ResponsibleEmployee,
            // then Department, then Name.
            var sorting = new[]
            {
                new SortingItem { Column = "ResponsibleEmployee.Department.Name", Ascending = true },
                new SortingItem { Column = "Name", Ascending = false }
            };
            // Audit sorts before Sales. Within Audit the names go down, Gamma then Beta, and
            // Sales' Alpha comes last.
            Assert.Equal(new[] { 3, 2, 1 }, Ids(new Filter { Sorting = sorting }));
            // Page is zero-based: with two rows per page, page 1 holds only the third row.
            Assert.Equal(new[] { 1 }, Ids(new Filter { Sorting = sorting, PageSize = 2, Page = 1 }));
            Assert.Equal(new[] { 3, 2 }, Ids(new Filter { Sorting = sorting, PageSize = 2, Page = 0 }));
            // A page size of 0 turns paging off, whatever page is asked for.
            Assert.Equal(new[] { 3, 2, 1 }, Ids(new Filter { Sorting = sorting, PageSize = 0, Page = 1 }));
        }
    }
}
