namespace Marketplace.RicardoArticle
{
    using System.Runtime.Serialization;
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Marketplace.RicardoArticle.GetDisplayBrandingArticleResult))]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDisplayArticleResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class GetDisplayArticleResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.ArticleInformationResult ArticleInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.ArticleLogResult[] ArticleLogsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.BidHistoryResult[] BidHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.ArticleBidInformationResult BidInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.ArticleDeliveryResult[] DeliveriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.ArticleDescriptionResult[] DescriptionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.ArticleInternalReferenceResult[] InternalReferencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MainPictureIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.ArticlePictureResult[] PicturesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.QuestionAnswerResult[] QuestionsAnswersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.ArticleRelistInformationResult RelistInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoArticle.SellerInformationResult SellerInformationField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.extensionDataField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.ArticleInformationResult ArticleInformation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ArticleInformationField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.ArticleInformationField, value) != true)) {
                    this.ArticleInformationField = value;
                    this.RaisePropertyChanged("ArticleInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.ArticleLogResult[] ArticleLogs {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ArticleLogsField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.ArticleLogsField, value) != true)) {
                    this.ArticleLogsField = value;
                    this.RaisePropertyChanged("ArticleLogs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.BidHistoryResult[] BidHistory {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.BidHistoryField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.BidHistoryField, value) != true)) {
                    this.BidHistoryField = value;
                    this.RaisePropertyChanged("BidHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.ArticleBidInformationResult BidInformation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.BidInformationField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.BidInformationField, value) != true)) {
                    this.BidInformationField = value;
                    this.RaisePropertyChanged("BidInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.ArticleDeliveryResult[] Deliveries {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.DeliveriesField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.DeliveriesField, value) != true)) {
                    this.DeliveriesField = value;
                    this.RaisePropertyChanged("Deliveries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.ArticleDescriptionResult[] Descriptions {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.DescriptionsField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.DescriptionsField, value) != true)) {
                    this.DescriptionsField = value;
                    this.RaisePropertyChanged("Descriptions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.ArticleInternalReferenceResult[] InternalReferences {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.InternalReferencesField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.InternalReferencesField, value) != true)) {
                    this.InternalReferencesField = value;
                    this.RaisePropertyChanged("InternalReferences");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MainPictureId {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.MainPictureIdField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((this.MainPictureIdField.Equals(value) != true)) {
                    this.MainPictureIdField = value;
                    this.RaisePropertyChanged("MainPictureId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.ArticlePictureResult[] Pictures {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.PicturesField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.PicturesField, value) != true)) {
                    this.PicturesField = value;
                    this.RaisePropertyChanged("Pictures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.QuestionAnswerResult[] QuestionsAnswers {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.QuestionsAnswersField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.QuestionsAnswersField, value) != true)) {
                    this.QuestionsAnswersField = value;
                    this.RaisePropertyChanged("QuestionsAnswers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.ArticleRelistInformationResult RelistInformation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.RelistInformationField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.RelistInformationField, value) != true)) {
                    this.RelistInformationField = value;
                    this.RaisePropertyChanged("RelistInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoArticle.SellerInformationResult SellerInformation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.SellerInformationField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.SellerInformationField, value) != true)) {
                    this.SellerInformationField = value;
                    this.RaisePropertyChanged("SellerInformation");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                this.propertyChangedField += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
