namespace Marketplace.RicardoSellerAccount {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductViewType", Namespace="http://ricardo.contracts")]
    public enum ProductViewType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LiveAuction = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LiveAutoAuction = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LiveAutoClassified = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlannedAuction = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlannedAutoAuction = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreviewAutoClassified = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArchivedAuction = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArchivedAutoAuction = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArchivedAutoClassified = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OfflineArchivedAuction = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OfflineArchivedAutoAuction = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OfflineArchivedAutoClassified = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownAuction = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownClassified = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 15,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShippedStatus", Namespace="http://ricardo.contracts")]
    public enum ShippedStatus : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shipped = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotShipped = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShippedStatusFilter", Namespace="http://ricardo.contracts")]
    public enum ShippedStatusFilter : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Any = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shipped = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotShipped = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoldArticlesSortBy", Namespace="http://ricardo.contracts")]
    public enum SoldArticlesSortBy : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByArticleId = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByTitle = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByInternalReference = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByQuantity = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByViewCount = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByObserverCount = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBidCount = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartPrice = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBuyNowPrice = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBuyerNick = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCurrentPrice = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByEndDate = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByRepostCount = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartDate = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCategory = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingFees = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCompanyName = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByFirstName = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByAddress1 = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByAddress2 = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByPostBox = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByZipCode = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCity = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCountry = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByEmail = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByPhoneNumber = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByMobilePhone = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByPaymentText = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingText = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByHasCardPayment = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByLastName = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByTransactionId = 33,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnsoldArticlesSortBy", Namespace="http://ricardo.contracts")]
    public enum UnsoldArticlesSortBy : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByArticleId = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByTitle = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByInternalReference = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByQuantity = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByViewCount = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByObserverCount = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartPrice = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByEndDate = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByDuration = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBuyNowPrice = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartDate = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBidCount = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCategory = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingFees = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByPaymentText = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingText = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByHasCardPayment = 17,
    }
}
