/*
 * Holds process-wide static state for the Ricardo service clients: one lock object and one private
 * client field for each of the five services (sell, security, system, seller account, rating),
 * plus a partnership key and a token key.
 */
using Marketplace.RicardoSecurity;
using Marketplace.RicardoSell;
using Marketplace.RicardoSellerAccount;
using System;
using Draderel.Marketplace.RicardoRatingService;
using Marketplace.RicardoSystem;

namespace Draderel.Marketplace.Ricardo
{
    internal class ServiceHelper
    {
        private static readonly object sellLock = new object();
        private static readonly object securityLock = new object();
        private static readonly object systemLock = new object();
        private static readonly object sellerAccountLock = new object();
        private static readonly object ratingLock = new object();

        /// <summary>
        /// Public, static and not readonly, so any code in the process can replace this key at any
        /// time.
        /// </summary>
        public static Guid PartnerShipKey = new Guid("00000000-0000-0000-0000-000000000000");

        private static SellServiceClient sellService;
        private static SecurityServiceClient securityService;
        private static SystemServiceClient systemClient;
        private static SellerAccountServiceClient sellerAccountService;
        private static RatingServiceClient ratingService;
        private static string tokenKey;

        /// <summary>
        /// Reads and writes go to the static tokenKey field, so one value is shared by every user
        /// of this class in the process.
        /// </summary>
        public static string TokenKey { get => tokenKey; set => tokenKey = value; }

        /// <summary>
        /// These get-only static properties are separate from the private client fields above, so
        /// reading one does not return the matching field.
        /// </summary>
        public static SellServiceClient SellServiceClient { get; }

        public static SecurityServiceClient SecurityClient { get; }

        public static SystemServiceClient SystemClient { get; }

        public static SellerAccountServiceClient SellerAccountService { get; }

        public static RatingServiceClient RatingService { get; }
    }
}
