/*
 * Reads the Wawi's payment types from tZahlungsart into a JSON array, with one object per row,
 * either for every row or only for the key given, and keeps the array as Zahlungsarts.
 */
using Draderel.Common.Database;
using Newtonsoft.Json.Linq;

namespace Draderel.Interface.Containers
{
    /// <summary>The Wawi's payment types (tZahlungsart) as JSON rows.</summary>
    public class ZahlungsartContainer
    {
        public ZahlungsartContainer(DatabaseConnector wawi, Factory.LoadType loadType, int zahlungsartId)
        {
            Zahlungsarts = new JArray();
            // Partially appends the id to the query, so id 3 gives WHERE kZahlungsart = 3;
            // Completely ignores the id.
            using (ISqlReader rows = wawi.CreateReader("SELECT kZahlungsart, cName, cKonto FROM tZahlungsart" +
                                                          (loadType == Factory.LoadType.Partially ? " WHERE kZahlungsart = " + zahlungsartId : string.Empty)))
            {
                var reader = rows.Reader;
                while (reader.Read())
                {
                    // Null names or accounts become JSON null, since GetString would throw on
                    // them.
                    Zahlungsarts.Add(new JObject
                    {
                        ["kZahlungsart"] = reader.GetInt32(0),
                        ["cName"] = reader.IsDBNull(1) ? null : reader.GetString(1),
                        ["cKonto"] = reader.IsDBNull(2) ? null : reader.GetString(2),
                    });
                }
            }
        }

        public JArray Zahlungsarts { get; }
    }
}
