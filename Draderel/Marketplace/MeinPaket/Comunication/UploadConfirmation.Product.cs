namespace Draderel.Marketplace.MeinPaket.Comunication
{
    /// <summary>
    ///     The product a confirmation of an upload is about, whichever part of it was confirmed.
    /// </summary>
    public partial class UploadConfirmation
    {
        public string ProductId
        {
            get { return ProductOffer?.ProductId ?? ProductDeletion?.ProductId ?? ProductDescription?.ProductId; }
        }
    }
}
