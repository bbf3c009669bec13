/*
 * Holds one set of customer preference values as a WCF data contract: twenty-three yes/no flags
 * and one byte value, each exposed as a serializable property. On receipt, the data contract
 * serializer creates the object and fills each property through its setter, while ExtensionData
 * keeps any XML elements this class does not define. Every setter writes its backing field only
 * when the value actually changes, and then raises PropertyChanged through the shared
 * RaisePropertyChanged helper, so bound views hear about real changes only. No member depends on
 * another, and the properties can be set in any order.
 */
namespace Marketplace.RicardoCustomer {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The DataContract Name and Namespace, not the C# class name, decide the XML element the
    /// serializer reads and writes, so the class can be renamed freely but changing either string
    /// stops it matching the service's messages. SerializableAttribute also lets field-based
    /// formatters such as BinaryFormatter handle the type, and that is why the fields below carry
    /// NonSerialized and OptionalField. DebuggerStepThrough makes the debugger step over these
    /// accessors rather than into them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GetPreferencesResult", Namespace="http://ricardo.contracts")]
    public class GetPreferencesResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for ExtensionData, excluded from field-based (binary) serialization; it is
        /// filled only during data contract deserialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a field-based formatter accept a stream that lacks this field without
        /// throwing; the field then keeps its default, false. The data contract serializer ignores
        /// these fields directly, because it goes through the DataMember properties.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AccountAllTransactionsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ArticleSuggestionField;
        
        /// <summary>
        /// A byte holds 0 to 255, and its default is 0. An incoming value outside that range, such
        /// as 300 or -1, cannot be stored, so deserialization of the whole message fails rather
        /// than truncating the value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte BuyNowMinimumRatingField;
        
        /// <summary>
        /// Like every bool field here, this one defaults to false. A message that omits the element
        /// cannot be told apart from one that sends false explicitly.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRegisteredToQxlInboxField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailArticleRelistedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailArticleSoldField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailArticleUnsoldField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailAutomaticBidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailBidPlacedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailBidReceivedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailBuyerListField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailBuyerRatingToGiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailClassifiedEndField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailFirstBidReceivedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailHighestBidder24HoursBeforeEndField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailNewArticleListedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailOverbidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailOverbidClosedArticleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailPaymentReceivedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailPreferedSellerNewArticleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailRatingReceivedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailSellerRatingToGiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailUnrelistedArticleForSevenDaysField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NewsletterField;

        /// <summary>
        /// Implements IExtensibleDataObject. During deserialization, elements that have no matching
        /// DataMember are kept here. If the same instance is serialized again, they are written
        /// back, so newer service fields survive a round trip through this class. Browsable(false)
        /// hides the property from designers and property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                // Returns null until a deserialization has stored unknown elements; an object
                // created with new has nothing here.
                return this.extensionDataField;
            }
            set {
                // Set by the serializer; assigning it by hand replaces any preserved unknown
                // elements for the next serialization.
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// A DataMember with no Name, Order or IsRequired uses the property name as its element
        /// name. Such members are ordered alphabetically on the wire, which matches the order of
        /// the fields above. A missing element is allowed and leaves the backing field at false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AccountAllTransactions {
            get {
                return this.AccountAllTransactionsField;
            }
            set {
                // bool.Equals(bool) compares by value. Setting true over true is therefore a no-op
                // with no event, while false to true stores the value and raises exactly one
                // notification.
                if ((this.AccountAllTransactionsField.Equals(value) != true)) {
                    this.AccountAllTransactionsField = value;
                    // The string must equal the property name exactly. Listeners match on it, and
                    // a rename that misses this string leaves bindings listening for a name that
                    // is never raised.
                    this.RaisePropertyChanged("AccountAllTransactions");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ArticleSuggestion {
            get {
                return this.ArticleSuggestionField;
            }
            set {
                if ((this.ArticleSuggestionField.Equals(value) != true)) {
                    this.ArticleSuggestionField = value;
                    this.RaisePropertyChanged("ArticleSuggestion");
                }
            }
        }
        
        /// <summary>
        /// The only non-bool member. Its element carries an unsigned byte, and 0 is both the
        /// default and what a missing element produces.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte BuyNowMinimumRating {
            get {
                return this.BuyNowMinimumRatingField;
            }
            set {
                // For example, a current value of 3 set to 3 raises nothing, while 3 set to 4
                // stores 4 and raises "BuyNowMinimumRating" once.
                if ((this.BuyNowMinimumRatingField.Equals(value) != true)) {
                    this.BuyNowMinimumRatingField = value;
                    this.RaisePropertyChanged("BuyNowMinimumRating");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRegisteredToQxlInbox {
            get {
                return this.IsRegisteredToQxlInboxField;
            }
            set {
                if ((this.IsRegisteredToQxlInboxField.Equals(value) != true)) {
                    this.IsRegisteredToQxlInboxField = value;
                    this.RaisePropertyChanged("IsRegisteredToQxlInbox");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailArticleRelisted {
            get {
                return this.MailArticleRelistedField;
            }
            set {
                if ((this.MailArticleRelistedField.Equals(value) != true)) {
                    this.MailArticleRelistedField = value;
                    this.RaisePropertyChanged("MailArticleRelisted");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailArticleSold {
            get {
                return this.MailArticleSoldField;
            }
            set {
                if ((this.MailArticleSoldField.Equals(value) != true)) {
                    this.MailArticleSoldField = value;
                    this.RaisePropertyChanged("MailArticleSold");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailArticleUnsold {
            get {
                return this.MailArticleUnsoldField;
            }
            set {
                if ((this.MailArticleUnsoldField.Equals(value) != true)) {
                    this.MailArticleUnsoldField = value;
                    this.RaisePropertyChanged("MailArticleUnsold");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailAutomaticBid {
            get {
                return this.MailAutomaticBidField;
            }
            set {
                if ((this.MailAutomaticBidField.Equals(value) != true)) {
                    this.MailAutomaticBidField = value;
                    this.RaisePropertyChanged("MailAutomaticBid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailBidPlaced {
            get {
                return this.MailBidPlacedField;
            }
            set {
                if ((this.MailBidPlacedField.Equals(value) != true)) {
                    this.MailBidPlacedField = value;
                    this.RaisePropertyChanged("MailBidPlaced");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailBidReceived {
            get {
                return this.MailBidReceivedField;
            }
            set {
                if ((this.MailBidReceivedField.Equals(value) != true)) {
                    this.MailBidReceivedField = value;
                    this.RaisePropertyChanged("MailBidReceived");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailBuyerList {
            get {
                return this.MailBuyerListField;
            }
            set {
                if ((this.MailBuyerListField.Equals(value) != true)) {
                    this.MailBuyerListField = value;
                    this.RaisePropertyChanged("MailBuyerList");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailBuyerRatingToGive {
            get {
                return this.MailBuyerRatingToGiveField;
            }
            set {
                if ((this.MailBuyerRatingToGiveField.Equals(value) != true)) {
                    this.MailBuyerRatingToGiveField = value;
                    this.RaisePropertyChanged("MailBuyerRatingToGive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailClassifiedEnd {
            get {
                return this.MailClassifiedEndField;
            }
            set {
                if ((this.MailClassifiedEndField.Equals(value) != true)) {
                    this.MailClassifiedEndField = value;
                    this.RaisePropertyChanged("MailClassifiedEnd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailFirstBidReceived {
            get {
                return this.MailFirstBidReceivedField;
            }
            set {
                if ((this.MailFirstBidReceivedField.Equals(value) != true)) {
                    this.MailFirstBidReceivedField = value;
                    this.RaisePropertyChanged("MailFirstBidReceived");
                }
            }
        }
        
        /// <summary>
        /// The digits are part of the element name, and the data contract serializer compares
        /// element names case-sensitively, so the property name must keep this exact form.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailHighestBidder24HoursBeforeEnd {
            get {
                return this.MailHighestBidder24HoursBeforeEndField;
            }
            set {
                if ((this.MailHighestBidder24HoursBeforeEndField.Equals(value) != true)) {
                    this.MailHighestBidder24HoursBeforeEndField = value;
                    this.RaisePropertyChanged("MailHighestBidder24HoursBeforeEnd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailNewArticleListed {
            get {
                return this.MailNewArticleListedField;
            }
            set {
                if ((this.MailNewArticleListedField.Equals(value) != true)) {
                    this.MailNewArticleListedField = value;
                    this.RaisePropertyChanged("MailNewArticleListed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailOverbid {
            get {
                return this.MailOverbidField;
            }
            set {
                if ((this.MailOverbidField.Equals(value) != true)) {
                    this.MailOverbidField = value;
                    this.RaisePropertyChanged("MailOverbid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailOverbidClosedArticle {
            get {
                return this.MailOverbidClosedArticleField;
            }
            set {
                if ((this.MailOverbidClosedArticleField.Equals(value) != true)) {
                    this.MailOverbidClosedArticleField = value;
                    this.RaisePropertyChanged("MailOverbidClosedArticle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailPaymentReceived {
            get {
                return this.MailPaymentReceivedField;
            }
            set {
                if ((this.MailPaymentReceivedField.Equals(value) != true)) {
                    this.MailPaymentReceivedField = value;
                    this.RaisePropertyChanged("MailPaymentReceived");
                }
            }
        }
        
        /// <summary>
        /// The serializer matches this member by its name as written here; any change to the
        /// spelling is a change to the wire contract.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailPreferedSellerNewArticle {
            get {
                return this.MailPreferedSellerNewArticleField;
            }
            set {
                if ((this.MailPreferedSellerNewArticleField.Equals(value) != true)) {
                    this.MailPreferedSellerNewArticleField = value;
                    this.RaisePropertyChanged("MailPreferedSellerNewArticle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailRatingReceived {
            get {
                return this.MailRatingReceivedField;
            }
            set {
                if ((this.MailRatingReceivedField.Equals(value) != true)) {
                    this.MailRatingReceivedField = value;
                    this.RaisePropertyChanged("MailRatingReceived");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailSellerRatingToGive {
            get {
                return this.MailSellerRatingToGiveField;
            }
            set {
                if ((this.MailSellerRatingToGiveField.Equals(value) != true)) {
                    this.MailSellerRatingToGiveField = value;
                    this.RaisePropertyChanged("MailSellerRatingToGive");
                }
            }
        }
        
        /// <summary>
        /// Every Mail... member, this one included, follows the same compare, store and notify
        /// sequence, so a change to that pattern has to be made in all of them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailUnrelistedArticleForSevenDays {
            get {
                return this.MailUnrelistedArticleForSevenDaysField;
            }
            set {
                if ((this.MailUnrelistedArticleForSevenDaysField.Equals(value) != true)) {
                    this.MailUnrelistedArticleForSevenDaysField = value;
                    this.RaisePropertyChanged("MailUnrelistedArticleForSevenDays");
                }
            }
        }
        
        /// <summary>
        /// Alphabetically last, so it is the final element the serializer writes for this contract.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Newsletter {
            get {
                return this.NewsletterField;
            }
            set {
                if ((this.NewsletterField.Equals(value) != true)) {
                    this.NewsletterField = value;
                    this.RaisePropertyChanged("Newsletter");
                }
            }
        }

        /// <summary>
        /// Null while no handler is attached. A freshly deserialized instance starts without
        /// subscribers, so the setter calls made during deserialization raise nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The single notification path shared by all setters. It is protected, so a subclass can
        /// raise notifications for its own properties with the same sender and argument form.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Skipping the call when nothing is subscribed makes the setters cheap for plain data
            // use.
            if ((propertyChanged != null)) {
                // The sender is the changed instance, and the argument carries only the name;
                // listeners read the new value back from the property.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
