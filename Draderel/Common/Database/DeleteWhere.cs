using System;
using System.Linq.Expressions;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Deletes the rows of one table that meet conditions on its properties:
    ///     <c>db.Delete().From&lt;T&gt;().Where(q =&gt; q.X == x).And(q =&gt; q.Y == y).Execute()</c>.
    /// </summary>
    public sealed class DeleteWhere<T> where T : TableObject, new()
    {
        private readonly DatabaseConnector db;
        private readonly FromQuery<T> rows = new FromQuery<T>();

        internal DeleteWhere(DatabaseConnector db)
        {
            this.db = db;
        }

        /// <summary>Narrows the rows deleted by equalities of their properties (as <see cref="FromQuery{T}.Where"/>).</summary>
        public DeleteWhere<T> Where(Expression<Func<T, bool>> condition)
        {
            rows.Where(condition);
            return this;
        }

        /// <summary>Narrows the rows deleted further, as <see cref="Where"/> does.</summary>
        public DeleteWhere<T> And(Expression<Func<T, bool>> condition)
        {
            return Where(condition);
        }

        /// <summary>Deletes the rows; the number deleted.</summary>
        public int Execute()
        {
            return db.Execute("DELETE FROM " + rows.Table.TableName + rows.Conditions, rows.Conditions.Parameters);
        }
    }
}
