using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A cancellation a marketplace reports by its sale, before the order is known.
    /// </summary>
    public partial class Storno
    {
        public Storno()
            : base(null)
        {
        }

        public long MarktPlatzId { get; set; }

        public string SalesId { get; set; }

        public string Artikelnummer { get; set; }

        public int MailCount { get; set; }

        public DateTime UpdateTime { get; set; }
    }
}
