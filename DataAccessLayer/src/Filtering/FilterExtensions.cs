/*
 * Translates a Filter into LINQ expression trees over any IQueryable<T>. ApplyFilterAll filters,
 * then sorts, then pages. Each ConditionItem tree is built recursively through CreateExpression,
 * which routes a node to the builder for negation, AND/OR, comparisons or string tests; leaf
 * builders find Column as a public property of T and convert the string Value to that property's
 * type. Sorting builds member-path lambdas and calls Queryable's ordering methods by name.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace DataAccessLayer.Filtering
{
    public static class FilterExtensions
    {
        /// <summary>
        /// Paging runs last so Skip and Take cut pages out of rows already filtered and ordered.
        /// </summary>
        public static IQueryable<T> ApplyFilterAll<T>(this IQueryable<T> q, Filter filter)
        {
            q = q.ApplyFilter(filter);
            q = q.ApplySorting(filter);
            q = q.ApplyPaging(filter);

            return q;
        }

        public static IQueryable<T> ApplyFilter<T>(this IQueryable<T> q, Filter filter)
        {
            if (filter == null || filter.Conditions == null || filter.Conditions.Count() == 0)
                return q;

            Type type = typeof(T);
            // A lambda's body must use the same ParameterExpression instance as the lambda itself;
            // this one is reused for every condition.
            ParameterExpression parameterExpression = Expression.Parameter(type, "x");
            foreach (var condition in filter.Conditions)
            {
                Expression<Func<T, bool>> expressionFilter = Expression.Lambda<Func<T, bool>>(condition.CreateExpression<T>(parameterExpression), parameterExpression);
                // Each condition adds its own Where, so several top-level conditions combine as
                // AND; an OR must sit inside one tree.
                q = q.Where(expressionFilter);
            }
            return q;
        }

        /// <summary>
        /// The first SortingItem is the primary key; later items only break ties, in list order.
        /// </summary>
        public static IQueryable<T> ApplySorting<T>(this IQueryable<T> q, Filter filter)
        {
            if (filter == null || filter.Sorting == null || filter.Sorting.Count() == 0)
                return q;

            bool first = true;
            Type type = typeof(T);
            ParameterExpression parameterExpression = Expression.Parameter(type);
            IOrderedQueryable<T> list = null;
            foreach (var sort in filter.Sorting)
            {
                // The first key needs OrderBy or OrderByDescending; later keys use the ThenBy
                // forms on the ordered result, since another OrderBy would replace the earlier
                // order.
                if (first)
                {
                    if (sort.Ascending)
                        list = q.OrderByMemberUsing(parameterExpression, sort.Column, "OrderBy");
                    else
                        list = q.OrderByMemberUsing(parameterExpression, sort.Column, "OrderByDescending");
                }
                else
                {
                    if (sort.Ascending)
                        list = list.OrderByMemberUsing(parameterExpression, sort.Column, "ThenBy");
                    else
                        list = list.OrderByMemberUsing(parameterExpression, sort.Column, "ThenByDescending");
                }
                first = false;
            }

            return list;
        }

        /// <summary>
        /// Page is zero-based: with PageSize 20 and Page 2 the query skips 40 rows and takes 20,
        /// giving rows 41 to 60.
        /// </summary>
        public static IQueryable<T> ApplyPaging<T>(this IQueryable<T> q, Filter filter)
        {
            // Paging needs a PageSize above zero and a Page of zero or more; otherwise all rows
            // are returned.
            if (filter == null || filter.PageSize == null || filter.PageSize <= 0 || filter.Page == null || filter.Page < 0)
                return q;

            if (filter.Page.Value > 0)
                q = q.Skip(filter.PageSize.Value * filter.Page.Value);
            q = q.Take(filter.PageSize.Value);

            return q;
        }

        /// <summary>
        /// Recursive entry point for one node; as an extension method it is also reached for null
        /// child nodes, which it rejects with ArgumentNullException.
        /// </summary>
        private static Expression CreateExpression<T>(this ConditionItem condition, ParameterExpression parameter)
        {
            if (condition == null)
                throw new ArgumentNullException("condition");

            // Builders called below recurse back here for child nodes, so a tree of any depth
            // becomes one nested expression.
            switch(condition.Type)
            {
                case ConditionTypeEnum.Not:
                    return CreateExpressionUnary<T>(condition, parameter);

                case ConditionTypeEnum.And:
                case ConditionTypeEnum.Or:
                    return CreateExpressionLogicalOperator<T>(condition, parameter);

                case ConditionTypeEnum.Equal:
                case ConditionTypeEnum.NotEqual:
                case ConditionTypeEnum.LessOrEqual:
                case ConditionTypeEnum.Less:
                case ConditionTypeEnum.GreaterOrEqual:
                case ConditionTypeEnum.Greater:
                    return CreateExpressionOperator<T>(condition, parameter);

                case ConditionTypeEnum.Contains:
                case ConditionTypeEnum.NotContains:
                case ConditionTypeEnum.StartsWith:
                case ConditionTypeEnum.NotStartsWith:
                case ConditionTypeEnum.EndsWith:
                case ConditionTypeEnum.NotEndsWith:
                    return CreateExpressionCallFunction<T>(condition, parameter);

                // Unknown and any undefined numeric value throw.
                case ConditionTypeEnum.Unknown:
                default:
                    throw new ArgumentOutOfRangeException(string.Format("condition.Type: {0}", condition.Type));
            }
        }

        /// <summary>
        /// Left and Right must both be set; each side is built recursively and joined with the
        /// short-circuit AndAlso or OrElse.
        /// </summary>
        private static Expression CreateExpressionLogicalOperator<T>(ConditionItem condition, ParameterExpression parameter)
        {
            Expression left = condition.Left.CreateExpression<T>(parameter);
            Expression right = condition.Right.CreateExpression<T>(parameter);

            switch (condition.Type)
            {
                case ConditionTypeEnum.And:
                    return Expression.AndAlso(left, right);

                case ConditionTypeEnum.Or:
                    return Expression.OrElse(left, right);

                default: throw new ArgumentException(string.Format("Invalid Type {0} for logical binary expression tree", condition.Type));
            }
        }

        /// <summary>
        /// Builds a call such as x.LastName.Contains("ov"), wrapped in a negation for the Not
        /// kinds, e.g. NotContains on LastName with Value "ov" gives !x.LastName.Contains("ov").
        /// </summary>
        private static Expression CreateExpressionCallFunction<T>(ConditionItem condition, ParameterExpression parameter)
        {
            // Column must match a public instance property name exactly; if none matches, property
            // is null and the next line throws.
            PropertyInfo property = typeof(T).GetProperty(condition.Column);
            MemberExpression memberExpression = Expression.Property(parameter, property);
            CultureInfo culture = CultureInfo.InvariantCulture;
            // The invariant culture keeps conversion independent of the thread culture; for a
            // string column the text stays as it is.
            var value = Convert.ChangeType(condition.Value, property.PropertyType, culture);
            var constant = Expression.Constant(value, property.PropertyType);

            string function = null;
            bool not = false;
            switch (condition.Type)
            {
                case ConditionTypeEnum.Contains: function = "Contains"; break;
                case ConditionTypeEnum.NotContains: function = "Contains"; not = true; break;
                case ConditionTypeEnum.StartsWith: function = "StartsWith"; break;
                case ConditionTypeEnum.NotStartsWith: function = "StartsWith"; not = true; break;
                case ConditionTypeEnum.EndsWith: function = "EndsWith"; break;
                case ConditionTypeEnum.NotEndsWith: function = "EndsWith"; not = true; break;

                default: throw new ArgumentException(string.Format("Invalid Type {0} for function call expression tree", condition.Type));
            }

            // Takes the overload with one string argument, so Column must name a string property
            // for Expression.Call to accept it.
            MethodInfo method = typeof(string).GetMethod(function, new Type[] { typeof(string) });
            MethodCallExpression methodCallExpression = Expression.Call(memberExpression, method, constant);

            return not ? Expression.Not(methodCallExpression) : methodCallExpression;
        }

        /// <summary>
        /// Negates the subtree in Condition; a null Condition fails in CreateExpression with
        /// ArgumentNullException.
        /// </summary>
        private static Expression CreateExpressionUnary<T>(ConditionItem condition, ParameterExpression parameter)
        {
            Expression expression = condition.Condition.CreateExpression<T>(parameter);
            return Expression.Not(expression);
        }

        /// <summary>
        /// Compares the column with Value converted to the column's own type; the Less and Greater
        /// kinds need a type with ordering operators, such as numbers or DateTime.
        /// </summary>
        private static Expression CreateExpressionOperator<T>(ConditionItem condition, ParameterExpression parameter)
        {
            PropertyInfo property = typeof(T).GetProperty(condition.Column);
            MemberExpression memberExpression = Expression.Property(parameter, property);
            CultureInfo culture = CultureInfo.InvariantCulture;
            var value = new object();
            // Guid and Guid? go through TryParse because Convert.ChangeType does not convert text
            // to Guid; text that does not parse becomes null.
            if (property.PropertyType == typeof(Guid) || property.PropertyType == typeof(Guid?))
            {
                if(Guid.TryParse(condition.Value, out Guid guidValue))
                {
                    value = guidValue;
                }
                else
                {
                    value = null;
                }
            }
            else if (property.PropertyType.GetTypeInfo().IsEnum)
            {
                // Accepts a member name or its number as text, e.g. "Active" for a ProjectState
                // column; names match case-sensitively.
                value = Enum.Parse(property.PropertyType, condition.Value);
            }
            else if (Nullable.GetUnderlyingType(property.PropertyType) != null)
            {
                // Convert.ChangeType cannot target Nullable<T>, so text goes to the underlying
                // type: an int? column with Value "5" gives int 5, typed int? by the constant
                // below.
                value = Convert.ChangeType(condition.Value, Nullable.GetUnderlyingType(property.PropertyType), culture);
            }
            else
            {
                // With the invariant culture "1.5" reads as one and a half whatever the thread
                // culture.
                value = Convert.ChangeType(condition.Value, property.PropertyType, culture);
            }
            
            var constant = Expression.Constant(value, property.PropertyType);

            switch(condition.Type)
            {
                case ConditionTypeEnum.Equal: return Expression.Equal(memberExpression, constant);
                case ConditionTypeEnum.NotEqual: return Expression.NotEqual(memberExpression, constant);
                case ConditionTypeEnum.Less: return Expression.LessThan(memberExpression, constant);
                case ConditionTypeEnum.LessOrEqual: return Expression.LessThanOrEqual(memberExpression, constant);
                case ConditionTypeEnum.Greater: return Expression.GreaterThan(memberExpression, constant);
                case ConditionTypeEnum.GreaterOrEqual: return Expression.GreaterThanOrEqual(memberExpression, constant);

                default: throw new ArgumentException(string.Format("Invalid Type {0} for binary expression tree", condition.Type));
            }
        }

        /// <summary>
        /// Creates one ordering call named by method; the ThenBy forms need a source that is
        /// already ordered.
        /// </summary>
        private static IOrderedQueryable<T> OrderByMemberUsing<T>(this IQueryable<T> source, ParameterExpression parameter, string memberPath, string method)
        {
            // A dotted path such as Employee.LastName is folded member by member into
            // x.Employee.LastName; public fields are accepted too.
            Expression memberExpression = memberPath.Split('.').Aggregate((Expression)parameter, Expression.PropertyOrField);
            LambdaExpression lambdaExpression = Expression.Lambda(memberExpression, parameter);
            // Calls the generic Queryable method with T as the source type and the member's type
            // as the key; quoting keeps the lambda an expression tree for the provider.
            MethodCallExpression methodCallExpression = Expression.Call(typeof(Queryable), method, new Type[] { parameter.Type, memberExpression.Type }, source.Expression, Expression.Quote(lambdaExpression));

            // The result is cast to IOrderedQueryable<T> so ThenBy calls can follow.
            return (IOrderedQueryable<T>)source.Provider.CreateQuery(methodCallExpression);
        }
    }
}
