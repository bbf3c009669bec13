namespace Draderel.Interface
{
    /// <summary>
    /// None is 0, so an unset ErrorValue field reads as None.
    /// </summary>
    public enum ErrorValue
    {
        None,

        /// <summary>
        /// The Value of the Property that has been assigned is invalid. This could be due length or other constraints.
        /// </summary>
        Invalid,

        /// <summary>
        /// The property cannot be changed due it not supported
        /// </summary>
        NotSupported,

        /// <summary>
        /// An error occured while uploading the article to the plugin. The reason of this error is unknown
        /// </summary>
        UploadError,

        /// <summary>
        /// An error occured while checking the conditions of serialization.
        /// </summary>
        MarketplaceError,

        /// <summary>
        /// An internal error occured. It may be an internal logic bounds or some other database bounds internal error.
        /// </summary>
        MarketplaceAssert,

        /// <summary>
        /// AssertError has no summary and is a separate value from MarketplaceAssert.
        /// </summary>
        AssertError,


    }
}
