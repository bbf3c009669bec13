/*
 * A static class of operations that each take a DatabaseConnector first, plus an id, an id list as
 * one string, a shop key, or a JtlAccess with two integer limits. Every method body is empty, so
 * no call reads or changes the connector, no state is shared and call order does not matter.
 * CreateShopBackgroundTask and DropShopBackgroundTask return true whatever their arguments, so
 * callers that check the result never see false.
 */
using Draderel.Adapter.Database;
using Draderel.Common.Cache;
using Draderel.Common.Database;
using Draderel.Common.Database.Combined;
using Draderel.Common.Settings.Access;
using Draderel.Wawi.JTL.Adapter.Database;
using Draderel.Wawi.JTL.NewTable;

namespace Draderel.Wawi.JTL.Procedures
{
    public static class Unicorn
    {
        /// <summary>
        /// The long and string overloads take one id or a list in a single string; both bodies are
        /// empty, so either call leaves the connector untouched.
        /// </summary>
        public static void DeleteNonValid(DatabaseConnector wawi, long id)
        {
        }

        public static void DeleteNonValid(DatabaseConnector wawi, string idList)
        {
        }

        public static void Delete(DatabaseConnector wawi, long wawiId)
        {
        }

        public static void Delete(DatabaseConnector wawi, string wawiIdList)
        {
        }

        public static void SetArticleShopInactive(DatabaseConnector wawi, long wawiShop, long wawiId)
        {
        }

        public static void SetArticleShopActive(DatabaseConnector wawi, long wawiShop, long wawiId)
        {
        }

        public static void SetAllArticleShopInactive(DatabaseConnector wawi, long wawiShop)
        {
        }



        public static void SetAllArticleShopActive(DatabaseConnector wawi, long wawiShop)
        {
        }

        public static void SetAllArticleUnicornShopActive(DatabaseConnector wawi)
        {
        }

        public static void SetAllArticleUnicornShopInactive(DatabaseConnector wawi)
        {
        }

        public static void AddKategorieShop(DatabaseConnector wawi, long wawiShop)
        {
        }

        public static void AddArtikelShop(DatabaseConnector wawi, long wawiShop)
        {
        }

        public static void CreateShopBackgroundTaskSingle(DatabaseConnector wawi, JtlAccess jtlAccess, int deactivationLimit, int activationLimit)
        {
        }

        /// <summary>
        /// intervallInMinutes is 15 when omitted. The body ignores it and every other argument and
        /// returns true, so a call with deactivationLimit 0 or a null jtlAccess also yields true.
        /// </summary>
        public static bool CreateShopBackgroundTask(DatabaseConnector wawi, JtlAccess jtlAccess, int deactivationLimit, int activationLimit, int intervallInMinutes = 15)
        {
            return true;
        }

        /// <summary>
        /// Returns true with no work done, so true says nothing about what the connector holds.
        /// </summary>
        public static bool DropShopBackgroundTask(DatabaseConnector wawi)
        {
            return true;
        }
    }


}
