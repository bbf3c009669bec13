/*
 * Data-contract enums and the WCF service contract for a rating service. EnumMember has no Value
 * set, so DataContractSerializer writes member names, not numbers. Renaming a member therefore
 * changes the wire format and breaks matching with the service. Each of the eight operations takes
 * one parameter object and returns one result object. Each also declares BusinessFault and
 * TechnicalFault as typed faults, so those service errors surface as FaultException of the
 * matching detail type.
 */
namespace Draderel.Marketplace.RicardoRatingService {
    /// <summary>
    /// Members are listed out of numeric order (-1, 1, 0). That does not affect serialization by
    /// name, and Neutral = 0 means an uninitialized RatingMark reads as Neutral.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RatingMark", Namespace="http://ricardo.contracts")]
    public enum RatingMark : int {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Negative = -1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Positive = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Neutral = 0,
    }

    /// <summary>
    /// An uninitialized value (0) is ReceivedRate.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RatingOwnerFilter", Namespace="http://ricardo.contracts")]
    public enum RatingOwnerFilter : int {
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ReceivedRate = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        GivenRate = 1,
    }

    /// <summary>
    /// An uninitialized value (0) is All.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RatingToGiveFilter", Namespace="http://ricardo.contracts")]
    public enum RatingToGiveFilter : int {
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ReceivedRating = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NotReceivedRating = 2,
    }

    /// <summary>
    /// Mirrors RatingToGiveFilter, with GivenRating/NotGivenRating in place of
    /// ReceivedRating/NotReceivedRating. An uninitialized value is All.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RatingToReceiveFilter", Namespace="http://ricardo.contracts")]
    public enum RatingToReceiveFilter : int {
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        GivenRating = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NotGivenRating = 2,
    }

    /// <summary>
    /// An uninitialized value (0) is Item.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RatingsType", Namespace="http://ricardo.contracts")]
    public enum RatingsType : int {
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Item = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        User = 1,
    }

    /// <summary>
    /// ConfigurationName is the key for endpoint configuration. Every Action is the contract
    /// namespace, interface name and operation name joined by slashes, and every ReplyAction
    /// appends Response to that.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://ricardo.contracts", ConfigurationName="RicardoRatingService.IRatingService")]
    public interface IRatingService {
        /// <summary>
        /// Both faults share the action BaseFaultAction, so WCF tells them apart by fault detail
        /// type and name, not by action. A fault of any other type is not mapped to either typed
        /// fault.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IRatingService/GetRatingsCounters", ReplyAction="http://ricardo.contracts/IRatingService/GetRatingsCountersResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        global::Draderel.Marketplace.RicardoRatingService.GetRatingsCountersResult GetRatingsCounters(global::Draderel.Marketplace.RicardoRatingService.GetRatingsCountersParameter getRatingCountersParameter);
        
        /// <summary>
        /// Same fault handling as GetRatingsCounters; the overview parameter maps to its own result
        /// type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IRatingService/GetRatingsOverview", ReplyAction="http://ricardo.contracts/IRatingService/GetRatingsOverviewResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        global::Draderel.Marketplace.RicardoRatingService.GetRatingsOverviewResult GetRatingsOverview(global::Draderel.Marketplace.RicardoRatingService.GetRatingsOverviewParameter getRatingOverviewParameter);
        
        /// <summary>
        /// Same fault handling as GetRatingsCounters.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IRatingService/GetRatings", ReplyAction="http://ricardo.contracts/IRatingService/GetRatingsResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        global::Draderel.Marketplace.RicardoRatingService.GetRatingsResult GetRatings(global::Draderel.Marketplace.RicardoRatingService.GetRatingsParameter getRatingsParameter);
        
        /// <summary>
        /// Same fault handling as GetRatingsCounters; the parameter type is separate from
        /// GetRatingsToReceive's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IRatingService/GetRatingsToGive", ReplyAction="http://ricardo.contracts/IRatingService/GetRatingsToGiveResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        global::Draderel.Marketplace.RicardoRatingService.GetRatingsToGiveResult GetRatingsToGive(global::Draderel.Marketplace.RicardoRatingService.GetRatingsToGiveParameter getRatingsToGiveParameter);
        
        /// <summary>
        /// Same fault handling as GetRatingsCounters.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IRatingService/GetRatingsToReceive", ReplyAction="http://ricardo.contracts/IRatingService/GetRatingsToReceiveResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        global::Draderel.Marketplace.RicardoRatingService.GetRatingsToReceiveResult GetRatingsToReceive(global::Draderel.Marketplace.RicardoRatingService.GetRatingsToReceiveParameter getRatingsToReceiveParameter);
        
        /// <summary>
        /// The only operation whose name and types describe inserting rather than reading; it
        /// returns an InsertRatingResult.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IRatingService/InsertRating", ReplyAction="http://ricardo.contracts/IRatingService/InsertRatingResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        global::Draderel.Marketplace.RicardoRatingService.InsertRatingResult InsertRating(global::Draderel.Marketplace.RicardoRatingService.InsertRatingParameter insertRatingParameter);
        
        /// <summary>
        /// Same fault handling as GetRatingsCounters; it has its own detailed parameter and result
        /// types, separate from GetBrandingRatings.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IRatingService/GetDetailedBrandingRatings", ReplyAction="http://ricardo.contracts/IRatingService/GetDetailedBrandingRatingsResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        global::Draderel.Marketplace.RicardoRatingService.GetDetailedBrandingRatingsResult GetDetailedBrandingRatings(global::Draderel.Marketplace.RicardoRatingService.GetDetailedBrandingRatingsParameter getDetailedBrandingRatingsParameter);
        
        /// <summary>
        /// Same fault handling as GetRatingsCounters.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IRatingService/GetBrandingRatings", ReplyAction="http://ricardo.contracts/IRatingService/GetBrandingRatingsResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::Draderel.Marketplace.RicardoRatingService.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        global::Draderel.Marketplace.RicardoRatingService.GetBrandingRatingsResult GetBrandingRatings(global::Draderel.Marketplace.RicardoRatingService.GetBrandingRatingsParameter getBrandingRatingsParameter);
    }
}
