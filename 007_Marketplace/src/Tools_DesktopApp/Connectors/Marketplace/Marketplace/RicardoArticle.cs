namespace Marketplace.RicardoArticle {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// <para xml:lang="en">Class describing an business fault.</para>
    ///  <para xml:lang="fr">Classe d'erreur d'affaires.</para>
    /// </summary>
    /// <quickinfo>
    /// <para xml:lang="en">Paetyp|BusinessFault|BusinessFault</para>
    ///  <para xml:lang="fr">Paetyp|BusinessFault|BusinessFault</para>
    /// </quickinfo>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessFault", Namespace="http://ricardo.contracts")]
    public class BusinessFault : Marketplace.RicardoArticle.BaseFault {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<int, Marketplace.RicardoArticle.BusinessFaultAdditionalInfo> ErrorCodesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorCodesTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorTypeField;

        /// <summary>
        /// <para xml:lang="en">The error codes</para>
        ///  <para xml:lang="fr">Les codes d'erreurs</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|BusinessFault|ErrorCodes</para>
        ///  <para xml:lang="fr">Paetyp|BusinessFault|ErrorCodes</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<int, Marketplace.RicardoArticle.BusinessFaultAdditionalInfo> ErrorCodes {
            get {
                return this.ErrorCodesField;
            }
            set {
                this.ErrorCodesField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Gets or sets the type of the error codes.</para>
        ///  <para xml:lang="fr">Obtient ou définit le type de codes d'erreur.</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|BusinessFault|ErrorCodesType</para>
        ///  <para xml:lang="fr">Paetyp|BusinessFault|ErrorCodesType</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCodesType {
            get {
                return this.ErrorCodesTypeField;
            }
            set {
                this.ErrorCodesTypeField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Gets or sets the type of the error.</para>
        ///  <para xml:lang="fr">Obtient ou définit le type d'erreur.</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|BusinessFault|ErrorType</para>
        ///  <para xml:lang="fr">Paetyp|BusinessFault|ErrorType</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorType {
            get {
                return this.ErrorTypeField;
            }
            set {
                this.ErrorTypeField = value;
            }
        }
    }
    
    
    /// <summary>
    /// <para xml:lang="en">Business fault additional information</para>
    ///  <para xml:lang="fr">Information supplémentaire sur les erreurs d'affaires</para>
    /// </summary>
    /// <quickinfo>
    /// <para xml:lang="en">Paetyp|BusinessFaultAdditionalInfo|BusinessFaultAdditionalInfo</para>
    ///  <para xml:lang="fr">Paetyp|BusinessFaultAdditionalInfo|BusinessFaultAdditionalInfo</para>
    /// </quickinfo>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessFaultAdditionalInfo", Namespace="http://ricardo.contracts")]
    public class BusinessFaultAdditionalInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DecimalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StringField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Decimal</para>
        ///  <para xml:lang="fr">Nombre décimal</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|BusinessFaultAdditionalInfo|Decimal</para>
        ///  <para xml:lang="fr">Paetyp|BusinessFaultAdditionalInfo|Decimal</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Decimal {
            get {
                return this.DecimalField;
            }
            set {
                this.DecimalField = value;
                this.RaisePropertyChanged("Decimal");
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Integer</para>
        ///  <para xml:lang="fr">Nombre entier</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|BusinessFaultAdditionalInfo|Int</para>
        ///  <para xml:lang="fr">Paetyp|BusinessFaultAdditionalInfo|Int</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Int {
            get {
                return this.IntField;
            }
            set {
                this.IntField = value;
                this.RaisePropertyChanged("Int");
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">String</para>
        ///  <para xml:lang="fr">Texte</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|BusinessFaultAdditionalInfo|String</para>
        ///  <para xml:lang="fr">Paetyp|BusinessFaultAdditionalInfo|String</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string String {
            get {
                return this.StringField;
            }
            set {
                this.StringField = value;
                this.RaisePropertyChanged("String");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <summary>
    /// <para xml:lang="en">Product details to retrieve</para>
    ///  <para xml:lang="fr">Détails du produit à retourner</para>
    /// </summary>
    /// <quickinfo>
    /// <para xml:lang="en">Paetyp|GetProductDetailParameter|GetProductDetailParameter</para>
    ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|GetProductDetailParameter</para>
    /// </quickinfo>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetProductDetailParameter", Namespace="http://ricardo.contracts")]
    public class GetProductDetailParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ArticleLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BasicArticleInfosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BidHistoryMaxSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.CategoryBrandingFilter CategoryBrandingFilterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DescriptionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PicturesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool QuestionsAnswersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SellerInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SellerOtherArticlesField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Article ID, must be between 0 and Integer.MaxValue.</para>
        ///  <para xml:lang="fr">Article ID, doit être entre 0 et Integer.MaxValue.</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|GetProductDetailParameter|ArticleId</para>
        ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|ArticleId</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleId {
            get {
                return this.ArticleIdField;
            }
            set {
                this.ArticleIdField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Specifies if the article's log must be retrieved.<para>Default value is true.<para>Working with GetProductDetailParameter.AllEnabled.</para></para></para>
        ///  <para xml:lang="fr">Specifie si le journal de l'article doit etre retourné.Valeur par défaut est vrai.En travaillant avec GetProductDetailParameter.AllEnabled.</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|GetProductDetailParameter|ArticleLog</para>
        ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|ArticleLog</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ArticleLog {
            get {
                return this.ArticleLogField;
            }
            set {
                this.ArticleLogField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Specifies if the basic article informations must be retrieved.<para>Default value is true.<para>Working with GetProductDetailParameter.AllEnabled.</para></para></para>
        ///  <para xml:lang="fr">Spécifie si les informations de base de cet article doivent être retournées.Valeur par défaut est true.en travaillant avec GetProductDetailParameter.AllEnabled.</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|GetProductDetailParameter|BasicArticleInfos</para>
        ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|BasicArticleInfos</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BasicArticleInfos {
            get {
                return this.BasicArticleInfosField;
            }
            set {
                this.BasicArticleInfosField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">BidHistoryMaxSize</para>
        ///  <para xml:lang="fr">BidHistoryMaxSize</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|GetProductDetailParameter|BidHistoryMaxSize</para>
        ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|BidHistoryMaxSize</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BidHistoryMaxSize {
            get {
                return this.BidHistoryMaxSizeField;
            }
            set {
                this.BidHistoryMaxSizeField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Category brandings filter</para>
        ///  <para xml:lang="fr">Category brandings filter</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|GetProductDetailParameter|CategoryBrandingFilter</para>
        ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|CategoryBrandingFilter</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.CategoryBrandingFilter CategoryBrandingFilter {
            get {
                return this.CategoryBrandingFilterField;
            }
            set {
                this.CategoryBrandingFilterField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Specifies if the article's descriptions must be retrieved.<para>Default value is true.<para>Working with GetProductDetailParameter.AllEnabled.</para></para></para>
        ///  <para xml:lang="fr">Spécifie si les descriptions de l'article doivent etre retournés.Valeur par défaut est vrai.en travaillant avec GetProductDetailParameter.AllEnabled.</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|GetProductDetailParameter|Descriptions</para>
        ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|Descriptions</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Descriptions {
            get {
                return this.DescriptionsField;
            }
            set {
                this.DescriptionsField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Specifies if the article's pictures must be retrieved.<para>Default value is true.<para>Working with GetProductDetailParameter.AllEnabled.</para></para></para>
        ///  <para xml:lang="fr">Spécifie si les images de l'article doivent etre retournées.Valeur par défaut est vrai.en travaillant avec GetProductDetailParameter.AllEnabled.</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|GetProductDetailParameter|Pictures</para>
        ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|Pictures</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Pictures {
            get {
                return this.PicturesField;
            }
            set {
                this.PicturesField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Specifies if the article's questions and answers must be retrieved.<para>Default value is true.<para>Working with GetProductDetailParameter.AllEnabled.</para></para></para>
        ///  <para xml:lang="fr">Spécifie si les Questions et Réponses doivent être retournées.Valeur par défaut est true.en travaillant avec GetProductDetailParameter.AllEnabled.</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|GetProductDetailParameter|QuestionsAnswers</para>
        ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|QuestionsAnswers</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool QuestionsAnswers {
            get {
                return this.QuestionsAnswersField;
            }
            set {
                this.QuestionsAnswersField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Specifies if the information about the seller must be retrieved.<para>Default value is true.<para>Working with GetProductDetailParameter.AllEnabled.</para></para></para>
        ///  <para xml:lang="fr">Spécifie si les Informations du vendeur doivent être retournées.Valeur par défaut est true.en travaillant avec GetProductDetailParameter.AllEnabled.</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|GetProductDetailParameter|SellerInformation</para>
        ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|SellerInformation</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SellerInformation {
            get {
                return this.SellerInformationField;
            }
            set {
                this.SellerInformationField = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Specifies if the seller's other articles must be retrieved.<para>Default value is true.<para>Working with GetProductDetailParameter.AllEnabled.</para></para></para>
        ///  <para xml:lang="fr">Spécifie si les autres articles de ce vendeur doivent être retournés.Valeur par défaut est true.en travaillant avec GetProductDetailParameter.AllEnabled.</para>
        /// </summary>
        /// <quickinfo>
        /// <para xml:lang="en">Paetyp|GetProductDetailParameter|SellerOtherArticles</para>
        ///  <para xml:lang="fr">Paetyp|GetProductDetailParameter|SellerOtherArticles</para>
        /// </quickinfo>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SellerOtherArticles {
            get {
                return this.SellerOtherArticlesField;
            }
            set {
                this.SellerOtherArticlesField = value;
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
