/*
 * Maps a price element whose currency is an attribute and whose amount is the element text,
 * exposing the amount as a double.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    public class Price {        
        [XmlAttribute("currency")]
        public string Currency { get; set; }

        [XmlText]
        public string ValueFormatted {
            // Writes two decimals, so 3.5 becomes "3.50"; parsing uses the invariant culture, so
            // the decimal separator is a dot.
            get { return Value.ToString("0.00"); }
            set { Value = double.Parse(value, CultureInfo.InvariantCulture); }
        }

		/// <summary>
		/// Ignored by XML so the amount travels only through ValueFormatted.
		/// </summary>
		[XmlIgnore]
		public double Value { get; set; }
    }
}
