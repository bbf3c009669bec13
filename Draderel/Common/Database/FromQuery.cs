/*
 * Turns a lambda over T's properties into column equalities on T's table. An && is split into its
 * two sides, each == becomes a condition whose value is worked out when it is added, and any other
 * node is refused. The prototype row and its conditions stay here for the queries built on them.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A query on the table of <typeparamref name="T"/> narrowed by conditions on its properties
    ///     (<c>From&lt;TOptions&gt;().Where(o =&gt; o.Key == key)</c>): equalities, joined by &amp;&amp;.
    /// </summary>
    public sealed class FromQuery<T> where T : TableObject, new()
    {
        internal FromQuery()
        {
            Table = new T();
            Conditions = new Conditions(Table);
        }

        internal T Table { get; }

        internal Conditions Conditions { get; }

        public FromQuery<T> Where(Expression<Func<T, bool>> condition)
        {
            Add(condition.Body);
            return this;
        }

        /// <summary>The value of one column of the rows found.</summary>
        public ValueQuery<T, TValue> Select<TValue>(Expression<Func<T, TValue>> column)
        {
            return new ValueQuery<T, TValue>(this, ColumnOf(column.Body));
        }

        private void Add(Expression condition)
        {
            var binary = condition as BinaryExpression;
            if (binary != null && binary.NodeType == ExpressionType.AndAlso)
            {
                // Both sides of an && are walked, left first, so a && b && c adds three
                // conditions.
                Add(binary.Left);
                Add(binary.Right);
            }
            else if (binary != null && binary.NodeType == ExpressionType.Equal)
            {
                // The column may stand on either side: for o => key == o.Key the left is not a
                // column, so the value is the left side.
                bool left = IsColumn(binary.Left);
                Expression value = left ? binary.Right : binary.Left;
                // The value side is compiled and run now, so a captured variable is read at this
                // call; if neither side is a column, ColumnOf throws.
                Conditions.Add(new Column(ColumnOf(left ? binary.Left : binary.Right)), "=",
                    Expression.Lambda(Expression.Convert(value, typeof(object))).Compile().DynamicInvoke());
            }
            else
            {
                throw new NotSupportedException("Not a condition of column equalities: " + condition);
            }
        }

        private static Expression Unconvert(Expression expression)
        {
            // Strips one Convert node, so a property compared after a type conversion still counts
            // as a column.
            return expression.NodeType == ExpressionType.Convert ? ((UnaryExpression)expression).Operand : expression;
        }

        private static bool IsColumn(Expression expression)
        {
            var member = Unconvert(expression) as MemberExpression;
            return member != null && member.Expression is ParameterExpression;
        }

        /// <summary>The column of the property the expression reads: the one registered for it, else the JTL one.</summary>
        internal string ColumnOf(Expression expression)
        {
            if (!IsColumn(expression))
            {
                throw new NotSupportedException("Not a column: " + expression);
            }
            var property = (PropertyInfo)((MemberExpression)Unconvert(expression)).Member;
            // Id and registered properties take the row's own column name; any other property is
            // named by the JTL rule for its name and type.
            bool registered = property.Name == nameof(TableObject.Id) || Table.WriteColumns().Exists(c => c.Property == property.Name);
            return registered ? Table.ColumnOf(property.Name) : Column.JtlName(property.Name, property.PropertyType);
        }
    }
}
