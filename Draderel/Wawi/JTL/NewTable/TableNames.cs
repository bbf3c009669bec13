namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    ///     The names of Wawi's tables, for the rows that name their table by constant.
    /// </summary>
    public static class TableNames
    {
        public const string TKontodaten = "tKontodaten";
        public const string TKategorieSprache = "tKategorieSprache";
        public const string TKonfigitem = "tKonfigitem";
        public const string TKonfigitempreis = "tKonfigitempreis";
        public const string TKonfigitemsprache = "tKonfigitemsprache";
    }
}
