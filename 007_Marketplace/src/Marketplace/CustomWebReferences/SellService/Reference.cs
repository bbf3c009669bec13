namespace Marketplace.RicardoSell {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SellServiceClient : System.ServiceModel.ClientBase<ISellService>, ISellService {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SellServiceClient() {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SellServiceClient(string endpointConfigurationName) {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SellServiceClient(string endpointConfigurationName, string remoteAddress) {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SellServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SellServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) {}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InsertArticleResult InsertArticle(InsertArticleParameter insertArticleParameter) {
            return default(InsertArticleResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InsertArticleResult CreateArticle(InsertArticleParameter insertArticleParameter) {
            return default(InsertArticleResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InsertArticlesResult InsertArticles(InsertArticlesParameter insertArticlesParameter) {
            return default(InsertArticlesResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloseArticleResult CloseArticle(CloseArticleParameter closeArticleParameter) {
            return default(CloseArticleResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloseArticlesResult CloseArticles(CloseArticlesParameter closeArticlesParameter) {
            return default(CloseArticlesResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DeletePlannedArticleResult DeletePlannedArticle(DeletePlannedArticleParameter deletePlannedArticleParameter) {
            return default(DeletePlannedArticleResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DeletePlannedArticlesResult DeletePlannedArticles(DeletePlannedArticlesParameter deletePlannedArticlesParameter) {
            return default(DeletePlannedArticlesResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AddArticlePicturesResult AddArticlePictures(AddArticlePicturesParameter addArticlePicturesParameter) {
            return default(AddArticlePicturesResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdateArticleResult UpdateArticle(UpdateArticleParameter updateArticleParameter) {
            return default(UpdateArticleResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdateArticleResult ModifyArticle(UpdateArticleParameter updateArticleParameter) {
            return default(UpdateArticleResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdatePlannedArticleResult UpdatePlannedArticle(UpdatePlannedArticleParameter updatePlannedArticleParameter) {
            return default(UpdatePlannedArticleResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RelistArticleResult RelistArticle(RelistArticleParameter relistArticleParameter) {
            return default(RelistArticleResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RelistArticleWithoutModificationResult RelistArticleWithoutModification(RelistArticleWithoutModificationParameter relistArticleWithoutModificationParameter) {
            return default(RelistArticleWithoutModificationResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RelistArticlesWithoutModificationResult RelistArticlesWithoutModification(RelistArticlesWithoutModificationParameter relistArticlesWithoutParameterResultParameter) {
            return default(RelistArticlesWithoutModificationResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RelistClassifiedsWithoutModificationResult RelistClassifiedsWithoutModification(RelistClassifiedsWithoutModificationParameter relistClassifiedsWithoutParameterResultParameter) {
            return default(RelistClassifiedsWithoutModificationResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RelistClassifiedsResult RelistClassifieds(RelistClassifiedsParameter relistClassifiedsParameter) {
            return default(RelistClassifiedsResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RelistArticlesResult RelistArticles(RelistArticlesParameter relistArticlesParameter) {
            return default(RelistArticlesResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AppendArticleDescriptionResult AppendArticleDescription(AppendArticleDescriptionParameter appendArticleDescriptionParameter) {
            return default(AppendArticleDescriptionResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdateArticlePicturesResult UpdateArticlePictures(UpdateArticlePicturesParameter updateArticlePicturesParameter) {
            return default(UpdateArticlePicturesResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdatePlannedArticlePicturesResult UpdatePlannedArticlePictures(UpdatePlannedArticlePicturesParameter updatePlannedArticlePicturesParameter) {
            return default(UpdatePlannedArticlePicturesResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetArticleFeeResult GetArticleFee(GetArticleFeeParameter getArticleFeeParameter) {
            return default(GetArticleFeeResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetArticlesFeeResult GetArticlesFee(GetArticlesFeeParameter getArticlesFeeParameter) {
            return default(GetArticlesFeeResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetUpdateArticleFeeResult GetUpdateArticleFee(GetUpdateArticleFeeParameter getUpdateArticleFeeParameter) {
            return default(GetUpdateArticleFeeResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetUpdateArticlesFeeResult GetUpdateArticlesFee(GetUpdateArticlesFeeParameter getUpdateArticlesFeeParameter) {
            return default(GetUpdateArticlesFeeResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetUpdateClassifiedFeeResult GetUpdateClassifiedFee(GetUpdateClassifiedFeeParameter getUpdateClassifiedFeeParameter) {
            return default(GetUpdateClassifiedFeeResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloseClassifiedResult CloseClassified(CloseClassifiedParameter closeClassifiedParameter) {
            return default(CloseClassifiedResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloseClassifiedsResult CloseClassifieds(CloseClassifiedsParameter closeClassifiedsParameter) {
            return default(CloseClassifiedsResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InsertClassifiedResult InsertClassified(InsertClassifiedParameter insertClassifiedParameter) {
            return default(InsertClassifiedResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InsertClassifiedsResult InsertClassifieds(InsertClassifiedsParameter insertClassifiedsParameter) {
            return default(InsertClassifiedsResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdateClassifiedResult UpdateClassified(UpdateClassifiedParameter updateClassifiedParameter) {
            return default(UpdateClassifiedResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RelistClassifiedResult RelistClassified(RelistClassifiedParameter relistClassifiedParameter) {
            return default(RelistClassifiedResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RelistClassifiedResult RelistClassifiedWithoutModification(RelistClassifiedWithoutModificationParameter relistClassifiedParameter) {
            return default(RelistClassifiedResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdateArticleBuyNowQuantityResult UpdateArticleBuyNowQuantity(UpdateArticleBuyNowQuantityParameter updateArticleBuyNowQuantityParameter) {
            return default(UpdateArticleBuyNowQuantityResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdateArticleBuyNowRelistCountResult UpdateArticleBuyNowRelistCount(UpdateArticleBuyNowRelistCountParameter updateArticleBuyNowRelistCountParameter) {
            return default(UpdateArticleBuyNowRelistCountResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdateArticleBuyNowPriceResult UpdateArticleBuyNowPrice(UpdateArticleBuyNowPriceParameter updateArticleBuyNowPriceParameter) {
            return default(UpdateArticleBuyNowPriceResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdateClassifiedPicturesResult UpdateClassifiedPictures(UpdateClassifiedPicturesParameter updateclassifiedPicturesParameter) {
            return default(UpdateClassifiedPicturesResult);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InsertPreviewConvertedClassifiedResult InsertPreviewConvertedClassified(InsertPreviewConvertedClassifiedParameter insertPreviewConvertedClassifiedParameter) {
            return default(InsertPreviewConvertedClassifiedResult);
        }
    }
}
