namespace Draderel.Common.Database
{
    /// <summary>The values a row keeps itself, by column (<see cref="TableObject.m_row"/>).</summary>
    public sealed class Row
    {
        internal Row(TableObject owner)
        {
            Col = new RowColumns(owner);
        }

        public RowColumns Col { get; }
    }
}
