namespace Draderel.Common.Database
{
    /// <summary>
    ///     The columns as code outside a table names them (<c>TVersand.Columns.IdentCode</c>), and as a table's
    ///     registration adds them (<c>Columns = new[] {…}</c>); inside a table, <c>this.Columns</c> is the row's own
    ///     (<see cref="TableObject.Columns"/>).
    /// </summary>
    public abstract class TableRow
    {
        public static ColumnSet Columns
        {
            get { return ColumnSet.Instance; }
            set
            {
                foreach (Column column in value.Registered)
                {
                    TableObject.Registering(column);
                }
            }
        }
    }
}
