using System.Collections.Generic;
using Draderel.Wawi.JTL.Table;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A connected Wawi, with its article codes read as the new and the old table classes see them.
    /// </summary>
    public class WawiConnection
    {
        public WawiConnection(DatabaseConnector wawi)
        {
            Wawi = wawi;
        }

        public DatabaseConnector Wawi { get; }

        /// <summary>Whether the Wawi is of the new kind (version 1.0 or later).</summary>
        public bool IsNewWawi => Wawi.IsWawiVersionGreater("1.0");

        public WawiConnection NewTable => this;

        public WawiConnection WawiTable => this;

        /// <summary>The articles' keys and codes (EAN, <c>cBarcode</c>).</summary>
        public List<TArtikel2> TArtikel
        {
            get
            {
                var artikel = new List<TArtikel2>();
                using (ISqlReader reader = Wawi.CreateReader("SELECT kArtikel, cBarcode FROM tArtikel"))
                {
                    while (reader.Reader.Read())
                    {
                        artikel.Add(new TArtikel2
                        {
                            KArtikel = reader.Reader.GetInt64(0),
                            CIdentCode = reader.Reader.IsDBNull(1) ? null : reader.Reader.GetString(1),
                        });
                    }
                }
                return artikel;
            }
        }

        public List<TArtikel2> TArtikel2 => TArtikel;
    }
}
