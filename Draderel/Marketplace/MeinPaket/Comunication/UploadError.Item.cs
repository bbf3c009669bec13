using System.Collections.Generic;
using System.Xml.Serialization;
using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    /// <summary>
    ///     An error of an upload as its handling reads it: MeinPaket's code and message, and the item it is about.
    /// </summary>
    public partial class UploadError
    {
        public string Code
        {
            get { return ErrorCode; }
        }

        public string Message
        {
            get { return ErrorMessage; }
        }

        /// <summary>The product the error is about, whichever part of it was refused.</summary>
        public string ProductId
        {
            get { return ProductOffer?.ProductId ?? ProductDeletion?.ProductId ?? ProductDescription?.ProductId; }
        }

        /// <summary>The error on its item.</summary>
        [XmlIgnore]
        public List<ItemError> ItemError
        {
            get
            {
                return new List<ItemError>
                {
                    new ItemError(ErrorCode, ErrorMessage, false) { ErrorItem = ProductId ?? Category?.Code ?? CategoryDeletion?.Code },
                };
            }
        }
    }
}
