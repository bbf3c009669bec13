using System;
using System.Drawing;
using System.Linq;

namespace Draderel.Common.Exchange.Logistiker
{
    /// <summary>
    ///     A carrier known by its name and the other names it goes by.
    /// </summary>
    public abstract class LogistikerBase : ILogistiker
    {
        private readonly string[] names;
        private Image logo;

        protected LogistikerBase(string name, params string[] otherNames)
        {
            Name = name;
            names = otherNames.Concat(new[] { name }).ToArray();
        }

        public string Name { get; }

        /// <summary>A blank placeholder: the carriers' logos are not part of this program.</summary>
        public Image Logo => logo ?? (logo = new Bitmap(48, 48));

        /// <summary>Whether the name (any case, also followed by a product, "DHL Paket") stands for this carrier.</summary>
        public bool IsLogistiker(string name)
        {
            string text = (name ?? string.Empty).Trim();
            return names.Any(n => text.Equals(n, StringComparison.OrdinalIgnoreCase)
                                  || text.StartsWith(n + " ", StringComparison.OrdinalIgnoreCase));
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
