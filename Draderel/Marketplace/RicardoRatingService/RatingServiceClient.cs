// Stands in for the client class of the Draderel.Marketplace.RicardoRatingService service reference, which the first commit's pieces of the generated
// Reference.cs lack: made as svcutil makes it, on the contract the first commit holds.
namespace Draderel.Marketplace.RicardoRatingService
{
    /// <summary>
    /// A WCF client for IRatingService: each of its eight methods hands its parameter as is to the
    /// channel that ClientBase opens and returns the service's answer, and none of them checks or
    /// changes the data.
    /// </summary>
    public class RatingServiceClient : System.ServiceModel.ClientBase<IRatingService>, IRatingService
    {
        /// <summary>
        /// The caller supplies the binding and the endpoint address, so no endpoint is read from
        /// the configuration file; ClientBase opens the channel on the first call made through
        /// Channel.
        /// </summary>
        public RatingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public global::Draderel.Marketplace.RicardoRatingService.GetRatingsCountersResult GetRatingsCounters(global::Draderel.Marketplace.RicardoRatingService.GetRatingsCountersParameter parameter)
        {
            // The call blocks until the service answers, and errors come back as exceptions; once
            // the channel is faulted, ClientBase does not reopen it, so a new client is needed.
            return Channel.GetRatingsCounters(parameter);
        }

        public global::Draderel.Marketplace.RicardoRatingService.GetRatingsOverviewResult GetRatingsOverview(global::Draderel.Marketplace.RicardoRatingService.GetRatingsOverviewParameter parameter)
        {
            return Channel.GetRatingsOverview(parameter);
        }

        public global::Draderel.Marketplace.RicardoRatingService.GetRatingsResult GetRatings(global::Draderel.Marketplace.RicardoRatingService.GetRatingsParameter parameter)
        {
            return Channel.GetRatings(parameter);
        }

        public global::Draderel.Marketplace.RicardoRatingService.GetRatingsToGiveResult GetRatingsToGive(global::Draderel.Marketplace.RicardoRatingService.GetRatingsToGiveParameter parameter)
        {
            return Channel.GetRatingsToGive(parameter);
        }

        public global::Draderel.Marketplace.RicardoRatingService.GetRatingsToReceiveResult GetRatingsToReceive(global::Draderel.Marketplace.RicardoRatingService.GetRatingsToReceiveParameter parameter)
        {
            return Channel.GetRatingsToReceive(parameter);
        }

        public global::Draderel.Marketplace.RicardoRatingService.InsertRatingResult InsertRating(global::Draderel.Marketplace.RicardoRatingService.InsertRatingParameter parameter)
        {
            return Channel.InsertRating(parameter);
        }

        public global::Draderel.Marketplace.RicardoRatingService.GetDetailedBrandingRatingsResult GetDetailedBrandingRatings(global::Draderel.Marketplace.RicardoRatingService.GetDetailedBrandingRatingsParameter parameter)
        {
            return Channel.GetDetailedBrandingRatings(parameter);
        }

        public global::Draderel.Marketplace.RicardoRatingService.GetBrandingRatingsResult GetBrandingRatings(global::Draderel.Marketplace.RicardoRatingService.GetBrandingRatingsParameter parameter)
        {
            // Like the other methods, it keeps no state of its own: the only thing the calls share
            // is the channel held by ClientBase.
            return Channel.GetBrandingRatings(parameter);
        }
    }
}
