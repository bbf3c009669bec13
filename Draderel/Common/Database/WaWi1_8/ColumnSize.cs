namespace Draderel.Common.Database.WaWi1_8
{
    /// <summary>The sizes of the Wawi's columns by SQL type.</summary>
    public static class ColumnSize
    {
        public static class NVarChar
        {
            /// <summary>nvarchar(max).</summary>
            public const int N = -1;
        }
    }
}
