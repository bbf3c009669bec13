using System;
using System.Collections.Generic;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>The attribute names the Unicorn knows (<see cref="UAttribut"/>, tAttribut), with the shops that use them.</summary>
    public static class UAttributName
    {
        /// <summary>
        ///     Makes the attribute name known for the shop: a name the Unicorn does not know is added as a text attribute of
        ///     the shop; a known one gets the shop added to its shops ("|1|7|") where it lacks it.
        /// </summary>
        public static void AddAttributeName(DatabaseConnector unicorn, string name, UShop shop)
        {
            var parameters = new Dictionary<string, object> { { "@name", name }, { "@shop", shop.Id } };
            if (Convert.ToInt64(unicorn.ExecuteScalar("SELECT COUNT(*) FROM " + UAttribut.TableName + " WHERE cName = @name", parameters)) == 0)
            {
                unicorn.Execute("INSERT INTO " + UAttribut.TableName + " (cName, cDataType, cShopArray) VALUES (@name, 'TEXT', CONCAT('|', @shop, '|'))", parameters);
            }
            else
            {
                unicorn.Execute("UPDATE " + UAttribut.TableName + " SET cShopArray = CONCAT(IF(cShopArray = '', '|', cShopArray), @shop, '|')"
                                + " WHERE cName = @name AND cShopArray NOT LIKE CONCAT('%|', @shop, '|%')", parameters);
            }
        }
    }
}
