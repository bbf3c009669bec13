namespace Draderel.Common.Database
{
    /// <summary>
    ///     Article data kept beside the article in the Unicorn.
    /// </summary>
    public static class ArtikelDb
    {
        /// <summary>
        ///     The default size (cm) of an outer carton in the dimension named by the key (Hoehe, Laenge, Breite), from
        ///     the Unicorn's settings (<c>tSettings</c>, <c>Umkarton{key}</c>); 0 where none is set.
        /// </summary>
        public static double GetSdArtikelInformationValueUmkarton(DatabaseConnector db, string key)
        {
            return db.GetRequestContent<double>(new GetRequest($"SELECT `cValue` FROM `tSettings` WHERE `cKey` = 'Umkarton{db.Escape(key)}' LIMIT 1;"),
                (d, reader) => d.ReadStream(reader, 0, a => reader.GetString(a), o => double.TryParse(o, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double v) ? v : 0d));
        }
    }
}
