namespace Marketplace.RicardoSell {
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleCondition", Namespace="http://ricardo.contracts")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ArticleCondition : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewInOriginalPackage = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AsNew = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Used = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Collector = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Damaged = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InternalReferenceType", Namespace="http://ricardo.contracts")]
    public enum InternalReferenceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SellerSpecific = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LanguageCode", Namespace="http://ricardo.contracts")]
    public enum LanguageCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitzerlandFrAndDe = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitzerlandDe = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitzerlandFr = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Denmark = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Greece = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Norway = 20,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PictureExtension", Namespace="http://ricardo.contracts")]
    public enum PictureExtension : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        png = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpg = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ricardo.contracts", ConfigurationName="RicardoSell.ISellService")]
    public interface ISellService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/InsertArticle", ReplyAction="http://ricardo.contracts/ISellService/InsertArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.InsertArticleResult InsertArticle(Marketplace.RicardoSell.InsertArticleParameter insertArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/CreateArticle", ReplyAction="http://ricardo.contracts/ISellService/CreateArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.InsertArticleResult CreateArticle(Marketplace.RicardoSell.InsertArticleParameter insertArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/InsertArticles", ReplyAction="http://ricardo.contracts/ISellService/InsertArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.InsertArticlesResult InsertArticles(Marketplace.RicardoSell.InsertArticlesParameter insertArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/CloseArticle", ReplyAction="http://ricardo.contracts/ISellService/CloseArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.CloseArticleResult CloseArticle(Marketplace.RicardoSell.CloseArticleParameter closeArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/CloseArticles", ReplyAction="http://ricardo.contracts/ISellService/CloseArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.CloseArticlesResult CloseArticles(Marketplace.RicardoSell.CloseArticlesParameter closeArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/DeletePlannedArticle", ReplyAction="http://ricardo.contracts/ISellService/DeletePlannedArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.DeletePlannedArticleResult DeletePlannedArticle(Marketplace.RicardoSell.DeletePlannedArticleParameter deletePlannedArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/DeletePlannedArticles", ReplyAction="http://ricardo.contracts/ISellService/DeletePlannedArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.DeletePlannedArticlesResult DeletePlannedArticles(Marketplace.RicardoSell.DeletePlannedArticlesParameter deletePlannedArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/AddArticlePictures", ReplyAction="http://ricardo.contracts/ISellService/AddArticlePicturesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.AddArticlePicturesResult AddArticlePictures(Marketplace.RicardoSell.AddArticlePicturesParameter addArticlePicturesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateArticle", ReplyAction="http://ricardo.contracts/ISellService/UpdateArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.UpdateArticleResult UpdateArticle(Marketplace.RicardoSell.UpdateArticleParameter updateArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/ModifyArticle", ReplyAction="http://ricardo.contracts/ISellService/ModifyArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.UpdateArticleResult ModifyArticle(Marketplace.RicardoSell.UpdateArticleParameter updateArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdatePlannedArticle", ReplyAction="http://ricardo.contracts/ISellService/UpdatePlannedArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.UpdatePlannedArticleResult UpdatePlannedArticle(Marketplace.RicardoSell.UpdatePlannedArticleParameter updatePlannedArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistArticle", ReplyAction="http://ricardo.contracts/ISellService/RelistArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.RelistArticleResult RelistArticle(Marketplace.RicardoSell.RelistArticleParameter relistArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistArticleWithoutModification", ReplyAction="http://ricardo.contracts/ISellService/RelistArticleWithoutModificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.RelistArticleWithoutModificationResult RelistArticleWithoutModification(Marketplace.RicardoSell.RelistArticleWithoutModificationParameter relistArticleWithoutModificationParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistArticlesWithoutModification", ReplyAction="http://ricardo.contracts/ISellService/RelistArticlesWithoutModificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.RelistArticlesWithoutModificationResult RelistArticlesWithoutModification(Marketplace.RicardoSell.RelistArticlesWithoutModificationParameter relistArticlesWithoutParameterResultParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistClassifiedsWithoutModification", ReplyAction="http://ricardo.contracts/ISellService/RelistClassifiedsWithoutModificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.RelistClassifiedsWithoutModificationResult RelistClassifiedsWithoutModification(Marketplace.RicardoSell.RelistClassifiedsWithoutModificationParameter relistClassifiedsWithoutParameterResultParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistClassifieds", ReplyAction="http://ricardo.contracts/ISellService/RelistClassifiedsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.RelistClassifiedsResult RelistClassifieds(Marketplace.RicardoSell.RelistClassifiedsParameter relistClassifiedsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistArticles", ReplyAction="http://ricardo.contracts/ISellService/RelistArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.RelistArticlesResult RelistArticles(Marketplace.RicardoSell.RelistArticlesParameter relistArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/AppendArticleDescription", ReplyAction="http://ricardo.contracts/ISellService/AppendArticleDescriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.AppendArticleDescriptionResult AppendArticleDescription(Marketplace.RicardoSell.AppendArticleDescriptionParameter appendArticleDescriptionParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateArticlePictures", ReplyAction="http://ricardo.contracts/ISellService/UpdateArticlePicturesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.UpdateArticlePicturesResult UpdateArticlePictures(Marketplace.RicardoSell.UpdateArticlePicturesParameter updateArticlePicturesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdatePlannedArticlePictures", ReplyAction="http://ricardo.contracts/ISellService/UpdatePlannedArticlePicturesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.UpdatePlannedArticlePicturesResult UpdatePlannedArticlePictures(Marketplace.RicardoSell.UpdatePlannedArticlePicturesParameter updatePlannedArticlePicturesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/GetArticleFee", ReplyAction="http://ricardo.contracts/ISellService/GetArticleFeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.GetArticleFeeResult GetArticleFee(Marketplace.RicardoSell.GetArticleFeeParameter getArticleFeeParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/GetArticlesFee", ReplyAction="http://ricardo.contracts/ISellService/GetArticlesFeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.GetArticlesFeeResult GetArticlesFee(Marketplace.RicardoSell.GetArticlesFeeParameter getArticlesFeeParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/GetUpdateArticleFee", ReplyAction="http://ricardo.contracts/ISellService/GetUpdateArticleFeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.GetUpdateArticleFeeResult GetUpdateArticleFee(Marketplace.RicardoSell.GetUpdateArticleFeeParameter getUpdateArticleFeeParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/GetUpdateArticlesFee", ReplyAction="http://ricardo.contracts/ISellService/GetUpdateArticlesFeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.GetUpdateArticlesFeeResult GetUpdateArticlesFee(Marketplace.RicardoSell.GetUpdateArticlesFeeParameter getUpdateArticlesFeeParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/GetUpdateClassifiedFee", ReplyAction="http://ricardo.contracts/ISellService/GetUpdateClassifiedFeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.GetUpdateClassifiedFeeResult GetUpdateClassifiedFee(Marketplace.RicardoSell.GetUpdateClassifiedFeeParameter getUpdateClassifiedFeeParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/CloseClassified", ReplyAction="http://ricardo.contracts/ISellService/CloseClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.CloseClassifiedResult CloseClassified(Marketplace.RicardoSell.CloseClassifiedParameter closeClassifiedParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/CloseClassifieds", ReplyAction="http://ricardo.contracts/ISellService/CloseClassifiedsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.CloseClassifiedsResult CloseClassifieds(Marketplace.RicardoSell.CloseClassifiedsParameter closeClassifiedsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/InsertClassified", ReplyAction="http://ricardo.contracts/ISellService/InsertClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.InsertClassifiedResult InsertClassified(Marketplace.RicardoSell.InsertClassifiedParameter insertClassifiedParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/InsertClassifieds", ReplyAction="http://ricardo.contracts/ISellService/InsertClassifiedsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.InsertClassifiedsResult InsertClassifieds(Marketplace.RicardoSell.InsertClassifiedsParameter insertClassifiedsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateClassified", ReplyAction="http://ricardo.contracts/ISellService/UpdateClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.UpdateClassifiedResult UpdateClassified(Marketplace.RicardoSell.UpdateClassifiedParameter updateClassifiedParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistClassified", ReplyAction="http://ricardo.contracts/ISellService/RelistClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.RelistClassifiedResult RelistClassified(Marketplace.RicardoSell.RelistClassifiedParameter relistClassifiedParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistClassifiedWithoutModification", ReplyAction="http://ricardo.contracts/ISellService/RelistClassifiedWithoutModificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.RelistClassifiedResult RelistClassifiedWithoutModification(Marketplace.RicardoSell.RelistClassifiedWithoutModificationParameter relistClassifiedParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateArticleBuyNowQuantity", ReplyAction="http://ricardo.contracts/ISellService/UpdateArticleBuyNowQuantityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.UpdateArticleBuyNowQuantityResult UpdateArticleBuyNowQuantity(Marketplace.RicardoSell.UpdateArticleBuyNowQuantityParameter updateArticleBuyNowQuantityParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateArticleBuyNowRelistCount", ReplyAction="http://ricardo.contracts/ISellService/UpdateArticleBuyNowRelistCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.UpdateArticleBuyNowRelistCountResult UpdateArticleBuyNowRelistCount(Marketplace.RicardoSell.UpdateArticleBuyNowRelistCountParameter updateArticleBuyNowRelistCountParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateArticleBuyNowPrice", ReplyAction="http://ricardo.contracts/ISellService/UpdateArticleBuyNowPriceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.UpdateArticleBuyNowPriceResult UpdateArticleBuyNowPrice(Marketplace.RicardoSell.UpdateArticleBuyNowPriceParameter updateArticleBuyNowPriceParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateClassifiedPictures", ReplyAction="http://ricardo.contracts/ISellService/UpdateClassifiedPicturesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSell.UpdateClassifiedPicturesResult UpdateClassifiedPictures(Marketplace.RicardoSell.UpdateClassifiedPicturesParameter updateclassifiedPicturesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/InsertPreviewConvertedClassified", ReplyAction="http://ricardo.contracts/ISellService/InsertPreviewConvertedClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSell.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSell.InsertPreviewConvertedClassifiedResult InsertPreviewConvertedClassified(Marketplace.RicardoSell.InsertPreviewConvertedClassifiedParameter insertPreviewConvertedClassifiedParameter);
    }
}
