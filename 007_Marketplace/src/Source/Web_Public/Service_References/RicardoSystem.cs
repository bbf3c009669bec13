#pragma warning disable 1591

namespace Marketplace.RicardoSystem {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SystemServiceClient : System.ServiceModel.ClientBase<ISystemService>, ISystemService {
        
        public SystemServiceClient() {
        }
        
        public SystemServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SystemServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SystemServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SystemServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GetAvailabilitiesResult GetAvailabilities(GetAvailabilitiesParameter getAvailabiltiesParameter) {
            return base.Channel.GetAvailabilities(getAvailabiltiesParameter);
        }
        
        public GetArticleConditionsResult GetArticleConditions(GetArticleConditionsParameter getArticleConditionsParameter) {
            return base.Channel.GetArticleConditions(getArticleConditionsParameter);
        }
        
        public GetDeliveryConditionsResult GetDeliveryConditions(GetDeliveryConditionsParameter getDeliveryConditionsParameter) {
            return base.Channel.GetDeliveryConditions(getDeliveryConditionsParameter);
        }
        
        public GetPartnerConfigurationsResult GetPartnerConfigurations(GetPartnerConfigurationsParameter getPartnerConfigurationsParameter) {
            return base.Channel.GetPartnerConfigurations(getPartnerConfigurationsParameter);
        }
        
        public GetPhonePrefixesResult GetPhonePrefixes(GetPhonePrefixesParameter getPhonePrefixesParameter) {
            return base.Channel.GetPhonePrefixes(getPhonePrefixesParameter);
        }
        
        public GetPaymentConditionsResult GetPaymentConditions(GetPaymentConditionsParameter getPaymentConditionsParameter) {
            return base.Channel.GetPaymentConditions(getPaymentConditionsParameter);
        }
        
        public GetPaymentConditionsResult GetPaymentConditionsAndMethods(GetPaymentConditionsParameter getPaymentConditionsParameter) {
            return base.Channel.GetPaymentConditionsAndMethods(getPaymentConditionsParameter);
        }
        
        public GetPaymentMethodsResult GetPaymentMethods(GetPaymentMethodsParameter getPaymentMethodsParameter) {
            return base.Channel.GetPaymentMethods(getPaymentMethodsParameter);
        }
        
        public GetWarrantiesResult GetWarranties(GetWarrantiesParameter getWarrantiesParameter) {
            return base.Channel.GetWarranties(getWarrantiesParameter);
        }
        
        public GetCountriesResult GetCountries(GetCountriesParameter getCountriesParameter) {
            return base.Channel.GetCountries(getCountriesParameter);
        }
        
        public GetRegionsResult GetRegions(GetRegionsParameter getRegionsParameter) {
            return base.Channel.GetRegions(getRegionsParameter);
        }
        
        public GetLanguagesResult GetLanguages(GetLanguagesParameter getLangagesParameter) {
            return base.Channel.GetLanguages(getLangagesParameter);
        }
        
        public GetCategoryResult GetCategory(GetCategoryParameter getCategoryParameter) {
            return base.Channel.GetCategory(getCategoryParameter);
        }
        
        public GetCategoriesResult GetCategories(GetCategoriesParameter getCategoriesParameter) {
            return base.Channel.GetCategories(getCategoriesParameter);
        }
        
        public GetParentsCategoriesResult GetParentsCategories(GetParentsCategoriesParameter getParentsCategoriesParameter) {
            return base.Channel.GetParentsCategories(getParentsCategoriesParameter);
        }
        
        public GetFirstChildsCategoriesResult GetFirstChildsCategories(GetFirstChildsCategoriesParameter getFirstChildsCategoriesParameter) {
            return base.Channel.GetFirstChildsCategories(getFirstChildsCategoriesParameter);
        }
        
        public GetPackagesResult GetPackages(GetPackagesParameter getPackagesParameter) {
            return base.Channel.GetPackages(getPackagesParameter);
        }
        
        public GetTemplatesResult GetTemplates(GetTemplatesParameter getTemplatesParameter) {
            return base.Channel.GetTemplates(getTemplatesParameter);
        }
        
        public GetIncrementsResult GetIncrements(GetIncrementsParameter getIncrementsParameter) {
            return base.Channel.GetIncrements(getIncrementsParameter);
        }
        
        public GetPromotionsResult GetPromotions(GetPromotionsParameter getPromotionsParameter) {
            return base.Channel.GetPromotions(getPromotionsParameter);
        }
        
        public GetHeaderAndFooterTextsResult GetHeaderAndFooterTexts(GetHeaderAndFooterTextsParameter getHeaderAndFooterTextsParameter) {
            return base.Channel.GetHeaderAndFooterTexts(getHeaderAndFooterTextsParameter);
        }
        
        public InsertDeviceLogResult InsertDeviceLog(InsertDeviceLogParameter insertDeviceLogParameter) {
            return base.Channel.InsertDeviceLog(insertDeviceLogParameter);
        }
        
        public InsertTrafficLogResult InsertTrafficLog(InsertTrafficLogParameter insertTrafficLogParameter) {
            return base.Channel.InsertTrafficLog(insertTrafficLogParameter);
        }
        
        public InsertOptimizelyTrafficLogResult InsertOptimizelyTrafficLog(InsertOptimizelyTrafficLogParameter insertTrafficLogParameter) {
            return base.Channel.InsertOptimizelyTrafficLog(insertTrafficLogParameter);
        }
        
        public string[] WebAlertCheck() {
            return base.Channel.WebAlertCheck();
        }
        
        public InsertCustomerWorkstationResult InsertCustomerWorkstation(InsertCustomerWorkstationParameter insertCustomerWorkstationParameter) {
            return base.Channel.InsertCustomerWorkstation(insertCustomerWorkstationParameter);
        }
        
        public GetCountryIsoResult GetCountryIso(GetCountryIsoParameter countryIsoParameter) {
            return base.Channel.GetCountryIso(countryIsoParameter);
        }
        
        public GetAllowedToActivateAccountResult GetAllowedToActivateAccount(GetAllowedToActivateAccountParameter getAllowedToActivateAccountParameter) {
            return base.Channel.GetAllowedToActivateAccount(getAllowedToActivateAccountParameter);
        }
        
        public GetAllErrorsCodesResult GetAllErrorsCodes(GetAllErrorsCodesParameter getAllErrorsCodesParameter) {
            return base.Channel.GetAllErrorsCodes(getAllErrorsCodesParameter);
        }
        
        public InsertRequestResponseInformationResult InsertRequestResponseInformation(InsertRequestResponseInformationParameter insertRequestResponseInformationParameter) {
            return base.Channel.InsertRequestResponseInformation(insertRequestResponseInformationParameter);
        }
        
        public GetSuspiciousArticleReasonsResult GetSuspiciousArticleReasons(GetSuspiciousArticleReasonsParameter getSuspiciousArticleReasonsParameter) {
            return base.Channel.GetSuspiciousArticleReasons(getSuspiciousArticleReasonsParameter);
        }
    }
}

#pragma warning restore 1591
