/*
 * Answers the connectors' requests for Unicorn categories and articles by building select and
 * delete queries from the request's fields. A zero id or an empty text leaves its condition out,
 * so the query covers more rows.
 */
using System.Collections.Generic;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface.Queries;
using MySql.Data.MySqlClient;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The requests the marketplace connectors make of the Unicorn database.
    /// </summary>
    public partial class DatabaseConnector
    {
        /// <summary>What is known of the database: its short name.</summary>
        public DatabaseInfo Info => new DatabaseInfo(new MySqlConnectionStringBuilder(ConnectionString ?? string.Empty).Database);

        public List<UKategorie> GetKategorie(GetKategorieRequest request)
        {
            SelectQuery<UKategorie> query = Select<UKategorie>();
            // A zero id drops this condition, so every category of the shop is read, or of all
            // shops when no shop is given.
            if (request.KategorieId != 0)
            {
                query.Where(new Column("KategorieId"), request.KategorieId);
            }
            if (request.Shop != null)
            {
                query.Where(new Column("Shop"), request.Shop.Id);
            }
            return query.Execute();
        }

        public void DeleteKategorie(DeleteKategorieRequest request)
        {
            // The shop is always a condition and is read without a null check, so the request must
            // carry one; a zero id deletes all of the shop's categories.
            DeleteQuery<UKategorie> query = Delete<UKategorie>().Where(new Column("Shop"), request.Shop.Id);
            if (request.KategorieId != 0)
            {
                query.Where(new Column("KategorieId"), request.KategorieId);
            }
            query.Execute();
        }

        public void DeleteArtikel(DeleteArtikelRequest request)
        {
            DeleteQuery<UArtikel> query = Delete<UArtikel>().Where(UArtikel.ShopColumn, request.Shop.Id);
            // Without a shop id, every article of the shop is deleted.
            if (!string.IsNullOrEmpty(request.ShopId))
            {
                query.Where(UArtikel.ShopIdColumn, request.ShopId);
            }
            query.Execute();
        }
    }
}
