namespace Marketplace.RicardoSellerAccount
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Name="SoldArticleResult", Namespace="http://ricardo.contracts")]
  public class SoldArticleResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
    
    [System.NonSerializedAttribute()]
    private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int ArticleConditionIdField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int ArticleIdField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private Marketplace.RicardoSellerAccount.ArticleInternalReferenceResult[] ArticleInternalReferencesField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ArticleSubTitleField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ArticleTitleField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int AvailabilityIdField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private short AvailableQuantityField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private short BidCountField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private System.Nullable<decimal> BuyNowPriceField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int CategoryIdField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int CategoryTypeIdField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private decimal DeliveryCostField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string DeliveryDescriptionField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private byte DeliveryIdField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string DeliveryTextField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private System.DateTime EndDateField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int ImagesCountField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private decimal IncrementField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private short InitialQuantityField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private bool IsAuctionWithBuyNowField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private bool IsBuyNowField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private bool IsCumulativeShippingField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private bool IsDeliveryFreeField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int MainLanguageIdField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private Marketplace.RicardoSellerAccount.ArticlePictureResult MainPictureField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private long ObserverCountField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string OtherPaymentMethodTextField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int PackageSizeIdField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string PackageSizeTextField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private byte[] PaymentConditionIdsField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string PaymentConditionTextField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string PaymentDescriptionField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int[] PaymentMethodIdsField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private System.DateTime StartDateField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private short TemplateIdField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private Marketplace.RicardoSellerAccount.SellerTransactionResult TransactionField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int ViewCountField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string WarrantyDescriptionField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private System.Nullable<decimal> WinningBidPriceField;
    
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
      get {
        return this.extensionDataField;
      }
      set {
        this.extensionDataField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int ArticleConditionId {
      get {
        return this.ArticleConditionIdField;
      }
      set {
        this.ArticleConditionIdField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int ArticleId {
      get {
        return this.ArticleIdField;
      }
      set {
        this.ArticleIdField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Marketplace.RicardoSellerAccount.ArticleInternalReferenceResult[] ArticleInternalReferences {
      get {
        return this.ArticleInternalReferencesField;
      }
      set {
        this.ArticleInternalReferencesField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ArticleSubTitle {
      get {
        return this.ArticleSubTitleField;
      }
      set {
        this.ArticleSubTitleField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ArticleTitle {
      get {
        return this.ArticleTitleField;
      }
      set {
        this.ArticleTitleField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int AvailabilityId {
      get {
        return this.AvailabilityIdField;
      }
      set {
        this.AvailabilityIdField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public short AvailableQuantity {
      get {
        return this.AvailableQuantityField;
      }
      set {
        this.AvailableQuantityField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public short BidCount {
      get {
        return this.BidCountField;
      }
      set {
        this.BidCountField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> BuyNowPrice {
      get {
        return this.BuyNowPriceField;
      }
      set {
        this.BuyNowPriceField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int CategoryId {
      get {
        return this.CategoryIdField;
      }
      set {
        this.CategoryIdField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int CategoryTypeId {
      get {
        return this.CategoryTypeIdField;
      }
      set {
        this.CategoryTypeIdField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public decimal DeliveryCost {
      get {
        return this.DeliveryCostField;
      }
      set {
        this.DeliveryCostField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string DeliveryDescription {
      get {
        return this.DeliveryDescriptionField;
      }
      set {
        this.DeliveryDescriptionField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public byte DeliveryId {
      get {
        return this.DeliveryIdField;
      }
      set {
        this.DeliveryIdField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string DeliveryText {
      get {
        return this.DeliveryTextField;
      }
      set {
        this.DeliveryTextField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.DateTime EndDate {
      get {
        return this.EndDateField;
      }
      set {
        this.EndDateField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int ImagesCount {
      get {
        return this.ImagesCountField;
      }
      set {
        this.ImagesCountField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public decimal Increment {
      get {
        return this.IncrementField;
      }
      set {
        this.IncrementField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public short InitialQuantity {
      get {
        return this.InitialQuantityField;
      }
      set {
        this.InitialQuantityField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool IsAuctionWithBuyNow {
      get {
        return this.IsAuctionWithBuyNowField;
      }
      set {
        this.IsAuctionWithBuyNowField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool IsBuyNow {
      get {
        return this.IsBuyNowField;
      }
      set {
        this.IsBuyNowField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool IsCumulativeShipping {
      get {
        return this.IsCumulativeShippingField;
      }
      set {
        this.IsCumulativeShippingField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool IsDeliveryFree {
      get {
        return this.IsDeliveryFreeField;
      }
      set {
        this.IsDeliveryFreeField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int MainLanguageId {
      get {
        return this.MainLanguageIdField;
      }
      set {
        this.MainLanguageIdField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Marketplace.RicardoSellerAccount.ArticlePictureResult MainPicture {
      get {
        return this.MainPictureField;
      }
      set {
        this.MainPictureField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public long ObserverCount {
      get {
        return this.ObserverCountField;
      }
      set {
        this.ObserverCountField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string OtherPaymentMethodText {
      get {
        return this.OtherPaymentMethodTextField;
      }
      set {
        this.OtherPaymentMethodTextField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int PackageSizeId {
      get {
        return this.PackageSizeIdField;
      }
      set {
        this.PackageSizeIdField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string PackageSizeText {
      get {
        return this.PackageSizeTextField;
      }
      set {
        this.PackageSizeTextField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public byte[] PaymentConditionIds {
      get {
        return this.PaymentConditionIdsField;
      }
      set {
        this.PaymentConditionIdsField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string PaymentConditionText {
      get {
        return this.PaymentConditionTextField;
      }
      set {
        this.PaymentConditionTextField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string PaymentDescription {
      get {
        return this.PaymentDescriptionField;
      }
      set {
        this.PaymentDescriptionField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int[] PaymentMethodIds {
      get {
        return this.PaymentMethodIdsField;
      }
      set {
        this.PaymentMethodIdsField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.DateTime StartDate {
      get {
        return this.StartDateField;
      }
      set {
        this.StartDateField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public short TemplateId {
      get {
        return this.TemplateIdField;
      }
      set {
        this.TemplateIdField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Marketplace.RicardoSellerAccount.SellerTransactionResult Transaction {
      get {
        return this.TransactionField;
      }
      set {
        this.TransactionField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int ViewCount {
      get {
        return this.ViewCountField;
      }
      set {
        this.ViewCountField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string WarrantyDescription {
      get {
        return this.WarrantyDescriptionField;
      }
      set {
        this.WarrantyDescriptionField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> WinningBidPrice {
      get {
        return this.WinningBidPriceField;
      }
      set {
        this.WinningBidPriceField = value;
      }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null)) {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Name="GetUnsoldArticleParameter", Namespace="http://ricardo.contracts")]
  public class GetUnsoldArticleParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
    
    [System.NonSerializedAttribute()]
    private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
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
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int ArticleId {
      get {
        return this.ArticleIdField;
      }
      set {
        this.ArticleIdField = value;
      }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null)) {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Runtime.Serialization.DataContractAttribute(Name="GetUnsoldArticleResult", Namespace="http://ricardo.contracts")]
  public class GetUnsoldArticleResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
    
    [System.NonSerializedAttribute()]
    private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private Marketplace.RicardoSellerAccount.ArticleInformationResult ArticleInformationField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private Marketplace.RicardoSellerAccount.ArticleBidInformationResult BidInformationField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private Marketplace.RicardoSellerAccount.ArticleDeliveryResult[] DeliveriesField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private Marketplace.RicardoSellerAccount.ArticleDescriptionResult[] DescriptionsField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private Marketplace.RicardoSellerAccount.ArticleInternalReferenceResult[] InternalReferencesField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int MainPictureIdField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private Marketplace.RicardoSellerAccount.ArticlePictureResult[] PicturesField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private Marketplace.RicardoSellerAccount.ArticleRelistInformationResult RelistInformationField;
    
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
      get {
        return this.extensionDataField;
      }
      set {
        this.extensionDataField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Marketplace.RicardoSellerAccount.ArticleInformationResult ArticleInformation {
      get {
        return this.ArticleInformationField;
      }
      set {
        this.ArticleInformationField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Marketplace.RicardoSellerAccount.ArticleBidInformationResult BidInformation {
      get {
        return this.BidInformationField;
      }
      set {
        this.BidInformationField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Marketplace.RicardoSellerAccount.ArticleDeliveryResult[] Deliveries {
      get {
        return this.DeliveriesField;
      }
      set {
        this.DeliveriesField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Marketplace.RicardoSellerAccount.ArticleDescriptionResult[] Descriptions {
      get {
        return this.DescriptionsField;
      }
      set {
        this.DescriptionsField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Marketplace.RicardoSellerAccount.ArticleInternalReferenceResult[] InternalReferences {
      get {
        return this.InternalReferencesField;
      }
      set {
        this.InternalReferencesField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int MainPictureId {
      get {
        return this.MainPictureIdField;
      }
      set {
        this.MainPictureIdField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Marketplace.RicardoSellerAccount.ArticlePictureResult[] Pictures {
      get {
        return this.PicturesField;
      }
      set {
        this.PicturesField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Marketplace.RicardoSellerAccount.ArticleRelistInformationResult RelistInformation {
      get {
        return this.RelistInformationField;
      }
      set {
        this.RelistInformationField = value;
      }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null)) {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
