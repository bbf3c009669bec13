using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Draderel.Common.APIRequest;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Shops;
using Draderel.Marketplace.Ricardo;
using Marketplace.RicardoSecurity;
using Marketplace.RicardoSell;
using Marketplace.RicardoSellerAccount;
using SoldArticleResult = Draderel.Marketplace.Ricardo.SoldArticleResult;

namespace Draderel.Marketplace.Access
{
    /// <summary>
    ///     The Ricardo connector's access to Ricardo's web services (SOAP, the generated contracts of the first commit):
    ///     Security for the antiforgery token and the token credential (login), Sell to put up, change and close
    ///     articles, SellerAccount for the seller's open articles and sales. Each service is at
    ///     <c>{ServiceUrl}/{Service}.svc</c>; every request after the login carries the token credential in the HTTP
    ///     header <c>Authorization</c>. A fault the service reports is thrown as a <see cref="FaultException{T}"/> whose code
    ///     is the service's error code (401: token refused, 400: request refused).
    /// </summary>
    public class RicardoHelper
    {
        private readonly string partnerKey;
        private readonly string antiforgeryToken;

        public RicardoHelper(string guid, string antiforgeryToken)
        {
            partnerKey = guid;
            this.antiforgeryToken = antiforgeryToken;
        }

        /// <summary>A helper for the shop's services and login.</summary>
        public RicardoHelper(RicardoShopSettings settings)
            : this(settings.Guid, settings.AntiforgeryToken)
        {
            ServiceUrl = string.IsNullOrWhiteSpace(settings.ServiceUrl) ? RicardoShopSettings.DefaultServiceUrl : settings.ServiceUrl;
            Login = settings.Login;
            Password = settings.Password;
        }

        public string ServiceUrl { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        /// <summary>The token credential the requests carry (the connector's <c>Token</c>).</summary>
        public string Token { get; set; }

        /// <summary>The antiforgery token the changes carry; the one given, else the last one Ricardo gave.</summary>
        public string AntiforgeryToken { get; set; }

        /// <summary>Ricardo's category of the shop's category, from the shop's settings (<c>Kategorien</c>); null where none is set.</summary>
        public string GetPortalKatId(long kategorieId, int shopId)
        {
            string portalKatId = null;
            DatabaseConnector.DoWithUnicorn(unicorn =>
            {
                RicardoShopSettings settings = SettingsConnector.LoadSettings(unicorn, new UShop { Id = shopId }).To<RicardoShopSettings>();
                settings.Kategorien.TryGetValue(kategorieId.ToString(), out portalKatId);
            });
            return portalKatId;
        }

        /// <summary>The title as Ricardo takes it: one line of at most 60 characters.</summary>
        public string TransformArtikelName(string name)
        {
            string title = (name ?? string.Empty).Replace("\r", " ").Replace("\n", " ").Trim();
            return title.Length > 60 ? title.Substring(0, 60) : title;
        }

        /// <summary>The description as Ricardo takes it: Ricardo's line breaks for the text's.</summary>
        public string TransformArtikelShortDescription(string description)
        {
            return (description ?? string.Empty).Replace("\r\n", "[br]").Replace("\n", "[br]").Trim();
        }

        /// <summary>A new antiforgery token of the partner (Security.CreateAntiforgeryToken); null when it is refused.</summary>
        public string GetAuthorizationToken(int retry)
        {
            try
            {
                CreateAntiforgeryTokenResult result = Call<ISecurityService, CreateAntiforgeryTokenResult, ArticleInfoResult>("SecurityService", false,
                    s => s.CreateAntiforgeryToken(new CreateAntiforgeryTokenParameter { PartnerKey = Guid.Parse(partnerKey) }));
                AntiforgeryToken = result.AntiforgeryToken.ToString();
                return AntiforgeryToken;
            }
            catch (FaultException e)
            {
                Common.Logging.Log.Warning("Ricardo refused the antiforgery token: {0}", e.Message);
                return null;
            }
        }

        /// <summary>The seller's token credential (Security.Login); a token without value when the login is refused.</summary>
        public TokenResult<ricardoToken> GetToken(MarketplaceSettings clientSettings)
        {
            try
            {
                LoginResult result = Call<ISecurityService, LoginResult, ArticleInfoResult>("SecurityService", false,
                    s => s.Login(new LoginParameter { Login = Login, Password = Password, Ip = "127.0.0.1" }));
                return new TokenResult<ricardoToken>(new ricardoToken
                {
                    access_token = result.TokenCredential.TokenCredentialKey.ToString(),
                    expires = result.TokenCredential.TokenExpirationDate,
                });
            }
            catch (FaultException e)
            {
                Common.Logging.Log.Warning("Ricardo refused the login of {0}: {1}", Login, e.Message);
                return new TokenResult<ricardoToken>(null);
            }
        }

        /// <summary>Puts the article up (Sell.InsertArticle), or changes it where it has an id (Sell.UpdateArticle).</summary>
        public ArticleInfoResult SetArticle(int retry, List<ArticleInfoParameterV2> articles)
        {
            ArticleInfoParameterV2 article = articles.Single();
            Guid antiforgery = Guid.Parse(AntiforgeryToken ?? antiforgeryToken);
            global::Marketplace.RicardoSell.ArticleInformationParameter information = new global::Marketplace.RicardoSell.ArticleInformationParameter
            {
                CategoryId = article.Categories?.FirstOrDefault()?.PortalKategorieId ?? 0,
                Deliveries = article.Deliveries?.ToArray(),
                InitialQuantity = 1,
                InternalReferences = new[] { new ArticleInternalReferenceParameter { InternalReferenceValue = article.ArticleNumber } },
                PaymentMethodIds = (article.Payments ?? new List<ArticlePaymentParameter>())
                    .Select(p => RicardoPayments.Methods.First(m => m.Methode == p.PaymentMethodParameter.PaymentMethod).IDNum[article.ArticleTypeCode]).ToArray(),
                StartDate = article.Immediately ? (DateTime?)null : article.DateTimeStartingDate,
            };
            ArticleDescriptionParameter[] descriptions = { new ArticleDescriptionParameter { LanguageId = 2, ArticleTitle = article.Title, ArticleDescription = article.Description } };
            if (article.ArticleId == 0)
            {
                InsertArticleResult inserted = Call<ISellService, InsertArticleResult, ArticleInfoResult>("SellService", true,
                    s => s.InsertArticle(new InsertArticleParameter { AntiforgeryToken = antiforgery, ArticleInformation = information, Descriptions = descriptions }));
                return new ArticleInfoResult { NewArticleId = inserted.ArticleId, Success = inserted.ArticleId > 0 };
            }
            UpdateArticleResult updated = Call<ISellService, UpdateArticleResult, ArticleInfoResult>("SellService", true,
                s => s.UpdateArticle(new UpdateArticleParameter { AntiforgeryToken = antiforgery, ArticleId = article.ArticleId, ArticleInformation = information, Descriptions = descriptions }));
            return new ArticleInfoResult { NewArticleId = article.ArticleId, ArticleId = updated.ArticleId, Success = updated.ArticleId > 0 };
        }

        /// <summary>Closes the article (Sell.CloseArticle).</summary>
        public void RemoveArticle(long articleId)
        {
            Call<ISellService, CloseArticleResult, ArticleInfoResult>("SellService", true,
                s => s.CloseArticle(new CloseArticleParameter { AntiforgeryToken = Guid.Parse(AntiforgeryToken ?? antiforgeryToken), ArticleId = articleId }));
        }

        /// <summary>The seller's open article of the id; null where it has none.</summary>
        public Article GetArticleToChange(long articleId, string language)
        {
            GetOpenArticlesResult result = Call<ISellerAccountService, GetOpenArticlesResult, ArticleInfoResult>("SellerAccountService", true,
                s => s.GetOpenArticles(new GetOpenArticlesParameter { ArticleIdFilter = (int)articleId, PageNumber = 0, PageSize = 1 }));
            return result.OpenArticles?.Select(ToArticle).FirstOrDefault();
        }

        /// <summary>
        ///     A page of the seller's articles (SellerAccount.GetOpenArticles): the open ones; the service lists no ended
        ///     ones, so a page of ended articles is empty.
        /// </summary>
        public List<Article> GetArticles(ArticleListParameterV2 parameter)
        {
            if (parameter.FilterGroup1?.Status_eq == 1)
            {
                return new List<Article>();
            }
            GetOpenArticlesResult result = Call<ISellerAccountService, GetOpenArticlesResult, ArticleInfoResult>("SellerAccountService", true,
                s => s.GetOpenArticles(new GetOpenArticlesParameter { PageNumber = parameter.MinEntry_eq / Math.Max(1, parameter.MaxEntries_eq), PageSize = parameter.MaxEntries_eq }));
            return (result.OpenArticles ?? new OpenArticleResult[0]).Select(ToArticle).ToList();
        }

        /// <summary>The seller's sales of the last days (SellerAccount.GetSoldArticles), a page of them.</summary>
        public SoldArticleQueryResult GetSoldArticles(global::Marketplace.RicardoSellerAccount.ArticleInformationParameter parameter, int page, int days)
        {
            return QuerySold(new GetSoldArticlesParameter { PageNumber = page, PageSize = parameter.MaxEntries_eq, MinimumEndDate = DateTime.Now.AddDays(-days), SortBy = SoldArticlesSortBy.SortByEndDate });
        }

        /// <summary>Whether the sale of the article is paid; null where the seller has no sale of it.</summary>
        public bool? IsArticlePayed(long articleId)
        {
            SoldArticleResult sold = QuerySold(new GetSoldArticlesParameter { ArticleIdFilter = (int)articleId, PageSize = 1, SortBy = SoldArticlesSortBy.SortByEndDate }).SoldArticles.FirstOrDefault();
            return sold == null ? (bool?)null : sold.PaymentState == 0;
        }

        /// <summary>The Wawi's article (kWawi) the Unicorn put up under the id.</summary>
        public string GetArtikelNrByMarketPlaceIdentifier(DatabaseConnector unicorn, long marketplaceId)
        {
            return unicorn.GetRequestContent<string>(new GetRequest($"SELECT `kWawi` FROM `tArtikel` WHERE `cTyp` = 'Artikel' AND `cShopId` = '{marketplaceId}' LIMIT 1;"),
                (db, reader) => db.ReadStream(reader, 0, a => reader.GetInt64(a), o => o.ToString()));
        }

        /// <summary>The first commit's contracts hold no operation that marks a sale shipped.</summary>
        public string CheckChangeState(string orderId, string shippingServiceName)
        {
            throw new NotSupportedException("Ricardo: the service contracts of the first commit hold no operation that marks a sale shipped");
        }

        /// <summary>The first commit's rating contract carries no data of the ratings to give.</summary>
        public ReputationResult CheckMarketPlaceReputation(List<ReputationParameter> parameters)
        {
            throw new NotSupportedException("Ricardo: the rating contract of the first commit carries no data of the ratings to give");
        }

        /// <summary>The first commit's rating contract carries no data of a rating.</summary>
        public void SetFeedback(string orderId, string text)
        {
            throw new NotSupportedException("Ricardo: the rating contract of the first commit carries no data of a rating");
        }

        public Image DownloadImage(string url)
        {
            using (WebClient client = new WebClient())
            {
                return Image.FromStream(new MemoryStream(client.DownloadData(url)));
            }
        }

        /// <summary>Paints the picture's transparent parts in the colour.</summary>
        public void FixTransparency(Image image, Color color)
        {
            using (Bitmap copy = new Bitmap(image))
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(color);
                graphics.DrawImage(copy, 0, 0, image.Width, image.Height);
            }
        }

        /// <summary>Whether Ricardo takes the picture: at least 400 pixels on its longer side.</summary>
        public bool ValidateImage(Image image)
        {
            return Math.Max(image.Width, image.Height) >= 400;
        }

        /// <summary>The first commit's Sell contract takes pictures only with their article (the connector uploads none).</summary>
        public string SetImage(Image image)
        {
            throw new NotSupportedException("Ricardo: the Sell contract of the first commit takes pictures only with their article");
        }

        private SoldArticleQueryResult QuerySold(GetSoldArticlesParameter parameter)
        {
            GetSoldArticlesResult result = Call<ISellerAccountService, GetSoldArticlesResult, SoldArticleQueryResult>("SellerAccountService", true, s => s.GetSoldArticles(parameter));
            return new SoldArticleQueryResult { SoldArticles = (result.SoldArticles ?? new global::Marketplace.RicardoSellerAccount.SoldArticleResult[0]).Select(ToSold).ToArray() };
        }

        private static Article ToArticle(OpenArticleResult open)
        {
            return new Article
            {
                ArticleId = open.ArticleId,
                Title = open.ArticleTitle,
                ArticleNumber = open.ArticleInternalReferences?.FirstOrDefault()?.InternalReferenceValue,
            };
        }

        private static SoldArticleResult ToSold(global::Marketplace.RicardoSellerAccount.SoldArticleResult sold)
        {
            SellerTransactionResult t = sold.Transaction ?? new SellerTransactionResult();
            string articleNumber = sold.ArticleInternalReferences?.FirstOrDefault()?.InternalReferenceValue;
            RicardoPayment method = RicardoPayments.Methods.FirstOrDefault(m => m.IDNum.Contains(t.PaymentMethodId));
            return new SoldArticleResult
            {
                ArticleId = sold.ArticleId,
                ArticleNumber = articleNumber,
                SalesID = t.TransactionId,
                SaleState = t.SaleState,
                PaymentState = t.IsPaid ? 0 : 1,
                PaymentMethods = method == null ? new PaymentMethodParameter[0] : new[] { new PaymentMethodParameter { PaymentMethod = method.Methode } },
                SaleTime = t.TransactionDate,
                PaidTime = t.PaidDate,
                DispatchTime = t.ShippedDate,
                BuyerUserID = t.BuyerId,
                BuyerName = (t.BuyerFirstName + " " + t.BuyerLastName).Trim(),
                BuyerStreetAndHouseNumber = t.BuyerStreet,
                BuyerAdressAdditional = t.BuyerAddressAdditional,
                BuyerPostalCode = t.BuyerZipCode,
                BuyerCity = t.BuyerCity,
                BuyerCountryCode = t.BuyerCountryId,
                BuyerPhone = t.BuyerPhone,
                BuyerEmail = t.BuyerEmail,
                DeliveryAddress = new DeliveryAddress { Country = t.BuyerCountryId },
                Commission = (double)t.Commission,
                OrderPositions = new List<OrderPosition>
                {
                    new OrderPosition
                    {
                        ArticleNumber = articleNumber,
                        ArticleName = sold.ArticleTitle,
                        ItemPrice = (double)t.Price,
                        OrderPositionQuantity = t.Quantity,
                        ArticlId = sold.ArticleId,
                    },
                },
            };
        }

        /// <summary>
        ///     Calls the service (with the token credential where <paramref name="authorized"/>); a fault it reports is
        ///     thrown with its error code as the fault's code and its text in a <typeparamref name="TDetail"/>.
        /// </summary>
        private TResult Call<TService, TResult, TDetail>(string service, bool authorized, Func<TService, TResult> call)
            where TDetail : new()
        {
            string address = ServiceUrl.TrimEnd('/') + "/" + service + ".svc";
            BasicHttpBinding binding = new BasicHttpBinding(address.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            ChannelFactory<TService> factory = new ChannelFactory<TService>(binding, new EndpointAddress(address));
            TService channel = factory.CreateChannel();
            try
            {
                using (new OperationContextScope((IContextChannel)channel))
                {
                    HttpRequestMessageProperty http = new HttpRequestMessageProperty();
                    if (authorized)
                    {
                        http.Headers[HttpRequestHeader.Authorization] = Token;
                    }
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = http;
                    return call(channel);
                }
            }
            catch (FaultException e)
            {
                throw Fault<TDetail>(e);
            }
            finally
            {
                ((IClientChannel)channel).Abort();
                factory.Abort();
            }
        }

        private static FaultException<TDetail> Fault<TDetail>(FaultException e) where TDetail : new()
        {
            string code = int.TryParse(e.Code?.Name, out int number) ? number.ToString() : "500";
            string message = e.Message;
            if (e is FaultException<global::Marketplace.RicardoSell.BusinessFault> sell)
            {
                code = sell.Detail.ErrorCode.ToString();
                message = sell.Detail.Message ?? message;
            }
            else if (e is FaultException<global::Marketplace.RicardoSecurity.BusinessFault> security)
            {
                code = security.Detail.ErrorCode.ToString();
                message = security.Detail.Message ?? message;
            }
            TDetail detail = new TDetail();
            if (detail is ArticleInfoResult info)
            {
                info.ErrorMessage = message;
            }
            else if (detail is SoldArticleQueryResult sold)
            {
                sold.ErrorMessage = message;
            }
            return new FaultException<TDetail>(detail, new FaultReason(message), new FaultCode(code));
        }
    }
}
