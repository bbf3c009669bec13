/*
 * Defines three serializable data contracts that carry open-article data across a service
 * boundary: a parameter naming one article, a record describing one open article, and a result
 * that wraps an array of those records with a line count. DataContractSerializer maps each public
 * property marked DataMember to an XML element of the same name in the contract namespace. When it
 * reads a message, it assigns each value through the property setter. Every class keeps incoming
 * elements it cannot map in ExtensionData, so a read-then-write round trip preserves them, and
 * every data property setter raises PropertyChanged. None of the classes validates or converts
 * values; they only store what they are given.
 */
namespace Marketplace.RicardoSellerAccount {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Result envelope. OpenArticles holds the article records and TotalLines holds an integer sent
    /// alongside them. The two are set independently, so nothing here keeps TotalLines equal to
    /// OpenArticles.Length. DebuggerStepThrough makes the debugger step over the bodies of these
    /// members instead of into them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GetOpenArticlesResult", Namespace="http://ricardo.contracts")]
    public class GetOpenArticlesResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds elements the serializer found in a message but could not map to any member, so
        /// they are written out again when this object is serialized. NonSerialized keeps the field
        /// out of binary serialization driven by the Serializable attribute.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization accept a stream that lacks this field, leaving
        /// it null. The data contract path goes through the OpenArticles property instead.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private OpenArticleResult[] OpenArticlesField;
        
        /// <summary>
        /// Non-nullable, so it reads as 0 when absent from either kind of stream. A 0 therefore
        /// does not show whether the sender reported zero lines or sent nothing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalLinesField;
        
        /// <summary>
        /// Browsable(false) hides this from property grids and designers. It carries no DataMember,
        /// so the serializer reaches it through IExtensibleDataObject rather than as an element of
        /// its own.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            // Unlike the data properties, this setter raises no PropertyChanged, so listeners are
            // not told when the extension data is replaced.
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Serialized as the element OpenArticles. Renaming the property renames the element, and
        /// the other side stops matching it unless DataMember gets an explicit Name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public OpenArticleResult[] OpenArticles {
            get {
                return this.OpenArticlesField;
            }
            set {
                // Stores the caller's array reference as is. Later changes to its elements raise
                // no event, and they show through this property.
                this.OpenArticlesField = value;
                // The string must match the property name exactly, or listeners watching
                // OpenArticles are never told of the change.
                this.RaisePropertyChanged("OpenArticles");
            }
        }
        
        /// <summary>
        /// With IsRequired left at its default, a message without TotalLines leaves this at 0
        /// instead of failing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalLines {
            get {
                return this.TotalLinesField;
            }
            set {
                this.TotalLinesField = value;
                this.RaisePropertyChanged("TotalLines");
            }
        }
        
        /// <summary>
        /// Raised by each data property setter, including while the serializer fills a fresh
        /// instance member by member. With no subscribers the raise is skipped.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local before the null test. Otherwise a handler removed
            // on another thread between the test and the call could turn the call into a null
            // dereference.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Fires on every assignment, even when the new value equals the old one, because
                // the setters never compare values.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One open article as a flat record: identifiers, title, prices, counts, dates, delivery and
    /// payment terms, internal references and a main picture. Value-type members fall into two
    /// groups. Nullable ones such as BidCount stay null when their element is absent. Plain ones
    /// such as ArticleId fall back to 0 or false, so a missing value cannot be told apart from a
    /// real zero for those.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OpenArticleResult", Namespace="http://ricardo.contracts")]
    public class OpenArticleResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The same round-trip store as in the envelope. Each instance has its own, so unknown
        /// elements stay with the record they arrived in.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleConditionIdField;
        
        /// <summary>
        /// A plain int, so an article record with no ArticleId element still deserializes, with the
        /// id 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleIdField;
        
        /// <summary>
        /// Array of nested contracts. It is null when the element is absent and an empty array when
        /// the element is present but empty, so callers must handle both.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticleInternalReferenceResult[] ArticleInternalReferencesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleTitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AvailabilityIdField;
        
        /// <summary>
        /// Nullable short. It holds -32768 to 32767 when present, and null when the element is
        /// omitted or marked nil.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AvailableQuantityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BidCountField;
        
        /// <summary>
        /// The decimal type keeps base-10 amounts exact: 19.95 stays 19.95 instead of a binary
        /// approximation. It is null when no buy-now price is sent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BuyNowPriceField;
        
        /// <summary>
        /// Nullable, so null means no buyer id was sent, as opposed to an id of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BuyerIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BuyerNickField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryTypeIdField;
        
        /// <summary>
        /// A plain decimal, so an absent element reads as 0, which looks the same as a delivery
        /// costing nothing. IsDeliveryFree is a separate flag, and nothing here ties the two
        /// together.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DeliveryCostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryDescriptionField;
        
        /// <summary>
        /// A byte holds 0 to 255. A larger number in the message makes deserialization fail rather
        /// than wrap.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte DeliveryIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryTextField;
        
        /// <summary>
        /// Nullable DateTime. Its Kind follows the incoming text: a value ending in Z reads as Utc,
        /// and one with no offset reads as Unspecified.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ImagesCountField;
        
        /// <summary>
        /// A plain decimal stored as received. Nothing in this class relates it to StartPrice or
        /// WinningBidPrice.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IncrementField;
        
        /// <summary>
        /// IsAuctionWithBuyNow and IsBuyNow are independent flags. Nothing here prevents both from
        /// being true, so code reading them must pick a precedence.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAuctionWithBuyNowField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsBuyNowField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCumulativeShippingField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeliveryFreeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MainLanguageIdField;
        
        /// <summary>
        /// A single nested contract, left null when the element is absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticlePictureResult MainPictureField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ObserverCountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherPaymentMethodTextField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PackageSizeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PackageSizeTextField;
        
        /// <summary>
        /// DataContractSerializer writes a byte array as one base64 string. PaymentMethodIds, an
        /// int array, becomes one child element per id, so the two id lists have different wire
        /// shapes.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PaymentConditionIdsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentConditionTextField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentDescriptionField;
        
        /// <summary>
        /// Each entry becomes its own child element. A null array and an empty array serialize
        /// differently.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] PaymentMethodIdsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RelistCountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
        /// <summary>
        /// Null when no start price is sent. This differs from an explicit 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> StartPriceField;
        
        /// <summary>
        /// A short holds -32768 to 32767. A larger template number in a message makes
        /// deserialization fail.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short TemplateIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ViewCountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WarrantyDescriptionField;
        
        /// <summary>
        /// Nullable decimal, null until a winning bid price is supplied.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WinningBidPriceField;
        
        /// <summary>
        /// Kept out of the contract's elements; it exists only so unknown data survives a round
        /// trip.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleConditionId {
            get {
                return this.ArticleConditionIdField;
            }
            set {
                this.ArticleConditionIdField = value;
                this.RaisePropertyChanged("ArticleConditionId");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleId {
            get {
                return this.ArticleIdField;
            }
            set {
                this.ArticleIdField = value;
                this.RaisePropertyChanged("ArticleId");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleInternalReferenceResult[] ArticleInternalReferences {
            get {
                return this.ArticleInternalReferencesField;
            }
            set {
                this.ArticleInternalReferencesField = value;
                this.RaisePropertyChanged("ArticleInternalReferences");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleTitle {
            get {
                return this.ArticleTitleField;
            }
            set {
                this.ArticleTitleField = value;
                this.RaisePropertyChanged("ArticleTitle");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AvailabilityId {
            get {
                return this.AvailabilityIdField;
            }
            set {
                this.AvailabilityIdField = value;
                this.RaisePropertyChanged("AvailabilityId");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> AvailableQuantity {
            get {
                return this.AvailableQuantityField;
            }
            set {
                this.AvailableQuantityField = value;
                this.RaisePropertyChanged("AvailableQuantity");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> BidCount {
            get {
                return this.BidCountField;
            }
            set {
                this.BidCountField = value;
                this.RaisePropertyChanged("BidCount");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BuyNowPrice {
            get {
                return this.BuyNowPriceField;
            }
            set {
                this.BuyNowPriceField = value;
                this.RaisePropertyChanged("BuyNowPrice");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BuyerId {
            get {
                return this.BuyerIdField;
            }
            set {
                this.BuyerIdField = value;
                this.RaisePropertyChanged("BuyerId");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerNick {
            get {
                return this.BuyerNickField;
            }
            set {
                this.BuyerNickField = value;
                this.RaisePropertyChanged("BuyerNick");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                this.CategoryIdField = value;
                this.RaisePropertyChanged("CategoryId");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryTypeId {
            get {
                return this.CategoryTypeIdField;
            }
            set {
                this.CategoryTypeIdField = value;
                this.RaisePropertyChanged("CategoryTypeId");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeliveryCost {
            get {
                return this.DeliveryCostField;
            }
            set {
                this.DeliveryCostField = value;
                this.RaisePropertyChanged("DeliveryCost");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryDescription {
            get {
                return this.DeliveryDescriptionField;
            }
            set {
                this.DeliveryDescriptionField = value;
                this.RaisePropertyChanged("DeliveryDescription");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeliveryId {
            get {
                return this.DeliveryIdField;
            }
            set {
                this.DeliveryIdField = value;
                this.RaisePropertyChanged("DeliveryId");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryText {
            get {
                return this.DeliveryTextField;
            }
            set {
                this.DeliveryTextField = value;
                this.RaisePropertyChanged("DeliveryText");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ImagesCount {
            get {
                return this.ImagesCountField;
            }
            set {
                this.ImagesCountField = value;
                this.RaisePropertyChanged("ImagesCount");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Increment {
            get {
                return this.IncrementField;
            }
            set {
                this.IncrementField = value;
                this.RaisePropertyChanged("Increment");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAuctionWithBuyNow {
            get {
                return this.IsAuctionWithBuyNowField;
            }
            set {
                this.IsAuctionWithBuyNowField = value;
                this.RaisePropertyChanged("IsAuctionWithBuyNow");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBuyNow {
            get {
                return this.IsBuyNowField;
            }
            set {
                this.IsBuyNowField = value;
                this.RaisePropertyChanged("IsBuyNow");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCumulativeShipping {
            get {
                return this.IsCumulativeShippingField;
            }
            set {
                this.IsCumulativeShippingField = value;
                this.RaisePropertyChanged("IsCumulativeShipping");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeliveryFree {
            get {
                return this.IsDeliveryFreeField;
            }
            set {
                this.IsDeliveryFreeField = value;
                this.RaisePropertyChanged("IsDeliveryFree");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MainLanguageId {
            get {
                return this.MainLanguageIdField;
            }
            set {
                this.MainLanguageIdField = value;
                this.RaisePropertyChanged("MainLanguageId");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ArticlePictureResult MainPicture {
            get {
                return this.MainPictureField;
            }
            set {
                this.MainPictureField = value;
                this.RaisePropertyChanged("MainPicture");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ObserverCount {
            get {
                return this.ObserverCountField;
            }
            set {
                this.ObserverCountField = value;
                this.RaisePropertyChanged("ObserverCount");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherPaymentMethodText {
            get {
                return this.OtherPaymentMethodTextField;
            }
            set {
                this.OtherPaymentMethodTextField = value;
                this.RaisePropertyChanged("OtherPaymentMethodText");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PackageSizeId {
            get {
                return this.PackageSizeIdField;
            }
            set {
                this.PackageSizeIdField = value;
                this.RaisePropertyChanged("PackageSizeId");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageSizeText {
            get {
                return this.PackageSizeTextField;
            }
            set {
                this.PackageSizeTextField = value;
                this.RaisePropertyChanged("PackageSizeText");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PaymentConditionIds {
            get {
                return this.PaymentConditionIdsField;
            }
            set {
                this.PaymentConditionIdsField = value;
                this.RaisePropertyChanged("PaymentConditionIds");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentConditionText {
            get {
                return this.PaymentConditionTextField;
            }
            set {
                this.PaymentConditionTextField = value;
                this.RaisePropertyChanged("PaymentConditionText");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentDescription {
            get {
                return this.PaymentDescriptionField;
            }
            set {
                this.PaymentDescriptionField = value;
                this.RaisePropertyChanged("PaymentDescription");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int[] PaymentMethodIds {
            get {
                return this.PaymentMethodIdsField;
            }
            set {
                this.PaymentMethodIdsField = value;
                this.RaisePropertyChanged("PaymentMethodIds");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RelistCount {
            get {
                return this.RelistCountField;
            }
            set {
                this.RelistCountField = value;
                this.RaisePropertyChanged("RelistCount");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> StartPrice {
            get {
                return this.StartPriceField;
            }
            set {
                this.StartPriceField = value;
                this.RaisePropertyChanged("StartPrice");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short TemplateId {
            get {
                return this.TemplateIdField;
            }
            set {
                this.TemplateIdField = value;
                this.RaisePropertyChanged("TemplateId");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ViewCount {
            get {
                return this.ViewCountField;
            }
            set {
                this.ViewCountField = value;
                this.RaisePropertyChanged("ViewCount");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WarrantyDescription {
            get {
                return this.WarrantyDescriptionField;
            }
            set {
                this.WarrantyDescriptionField = value;
                this.RaisePropertyChanged("WarrantyDescription");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WinningBidPrice {
            get {
                return this.WinningBidPriceField;
            }
            set {
                this.WinningBidPriceField = value;
                this.RaisePropertyChanged("WinningBidPrice");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by every setter in this record. Protected, so a derived class can raise the event
        /// for properties it adds.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against the event being unsubscribed on another thread between
            // the null test and the call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Request contract naming one article by ArticleId. It is the only data member, so a
    /// serialized instance carries one element plus any extension data.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GetOpenArticleParameter", Namespace="http://ricardo.contracts")]
    public class GetOpenArticleParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Keeps unknown elements from an incoming parameter so they are written out again when the
        /// object is serialized.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Defaults to 0 if never set. EmitDefaultValue is left at true, so a 0 is still written
        /// and sent as the id.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleId {
            get {
                return this.ArticleIdField;
            }
            set {
                this.ArticleIdField = value;
                // Notifies listeners on every assignment, including one that repeats the current
                // id.
                this.RaisePropertyChanged("ArticleId");
            }
        }
        
        /// <summary>
        /// Raised only by the ArticleId setter; assigning ExtensionData does not raise it.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Reads the event once into a local, so a concurrent unsubscribe cannot null it between
        /// the check and the invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance, and the event args carry only the property name,
                // not the old or new value.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
