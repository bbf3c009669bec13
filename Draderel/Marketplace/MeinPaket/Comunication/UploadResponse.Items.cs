using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    /// <summary>
    ///     The answer to an upload as its handling reads it: the HTTP status, the products taken, the errors (and warnings
    ///     and notices) per item.
    /// </summary>
    public partial class UploadResponse
    {
        [XmlIgnore]
        public HttpStatus HttpStatus { get; set; }

        /// <summary>The ids of the products MeinPaket confirmed.</summary>
        [XmlIgnore]
        public List<string> Successful
        {
            get { return Confirmations?.Select(c => c.ProductId).Where(id => id != null).ToList(); }
        }

        [XmlIgnore]
        public List<UploadError> Error
        {
            get { return Errors; }
        }

        [XmlIgnore]
        public List<UploadError> Warning { get; set; }

        [XmlIgnore]
        public List<UploadError> Notice { get; set; }

        /// <summary>The error MeinPaket reported on the product of the id; <c>null</c> when it reported none.</summary>
        public ItemError GetItemError(string productId)
        {
            UploadError error = Errors?.FirstOrDefault(e => e.ProductId == productId);
            return error?.ItemError.First();
        }
    }
}
