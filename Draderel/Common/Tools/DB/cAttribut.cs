/*
 * Writes an attribute row to the Unicorn as a single upsert and, when the attribute had no id,
 * reads back the id the database assigned and stores it on the object.
 */
using System;
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Common.Tools.DB
{
    /// <summary>
    ///     Attribute names in the Unicorn.
    /// </summary>
    public static class cAttribut
    {
        /// <summary>Stores the attribute; a new one gets its id.</summary>
        public static void update(UAttribut attribut)
        {
            DatabaseConnector unicorn = BaseDaten.Get();
            // An id that already exists turns the insert into an update of name, data type and
            // shop list.
            unicorn.Execute("INSERT INTO " + UAttribut.TableName + " (kAttribut, cName, cDataType, cShopArray) VALUES (@id, @name, @type, @shops)"
                            + " ON DUPLICATE KEY UPDATE cName = VALUES(cName), cDataType = VALUES(cDataType), cShopArray = VALUES(cShopArray)",
                new Dictionary<string, object>
                {
                    { "@id", attribut.Id },
                    { "@name", attribut.Name },
                    { "@type", attribut.DataType },
                    { "@shops", attribut.ShopArray },
                });
            if (!attribut.Id.HasValue)
            {
                // Read from the same connector right after the insert, since MySQL keeps
                // LAST_INSERT_ID per connection.
                attribut.Id = Convert.ToInt64(unicorn.ExecuteScalar("SELECT LAST_INSERT_ID()", null));
            }
        }
    }
}
