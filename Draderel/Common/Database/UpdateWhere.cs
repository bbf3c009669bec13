using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Changes the rows of one table that meet conditions on its properties:
    ///     <c>db.Update&lt;T&gt;().With(q =&gt; q.X == 0).Where(q =&gt; q.Y == y).And(q =&gt; q.Z == z).Execute()</c>.
    /// </summary>
    public sealed class UpdateWhere<T> where T : TableObject, new()
    {
        private readonly DatabaseConnector db;
        private readonly FromQuery<T> rows = new FromQuery<T>();
        private readonly List<string> sets = new List<string>();

        internal UpdateWhere(DatabaseConnector db)
        {
            this.db = db;
        }

        /// <summary>Sets a column: the equality names the property and its new value (<c>q =&gt; q.InBearbeitung == 0</c>).</summary>
        public UpdateWhere<T> With(Expression<Func<T, bool>> assignment)
        {
            var equality = assignment.Body as BinaryExpression;
            if (equality == null || equality.NodeType != ExpressionType.Equal)
            {
                throw new NotSupportedException("Not a property and its value: " + assignment);
            }
            object value = Expression.Lambda(Expression.Convert(equality.Right, typeof(object))).Compile().DynamicInvoke();
            sets.Add("`" + rows.ColumnOf(equality.Left) + "` = " + rows.Conditions.AddParameter(value));
            return this;
        }

        /// <summary>Narrows the rows changed by equalities of their properties (as <see cref="FromQuery{T}.Where"/>).</summary>
        public UpdateWhere<T> Where(Expression<Func<T, bool>> condition)
        {
            rows.Where(condition);
            return this;
        }

        /// <summary>Narrows the rows changed further, as <see cref="Where"/> does.</summary>
        public UpdateWhere<T> And(Expression<Func<T, bool>> condition)
        {
            return Where(condition);
        }

        /// <summary>Narrows the rows changed by a condition in SQL (<see cref="TableRows.Contains"/>).</summary>
        public UpdateWhere<T> And(string condition)
        {
            rows.Conditions.AddRaw(condition);
            return this;
        }

        /// <summary>Changes the rows; the number changed.</summary>
        public int Execute()
        {
            if (sets.Count == 0)
            {
                throw new InvalidOperationException("Nothing to set in " + rows.Table.TableName);
            }
            return db.Execute("UPDATE " + rows.Table.TableName + " SET " + string.Join(", ", sets) + rows.Conditions, rows.Conditions.Parameters);
        }
    }
}
