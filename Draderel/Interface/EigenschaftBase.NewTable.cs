namespace Draderel.Interface
{
    /// <summary>The members of a property as the NewTable rows name them (TEigenschaft, TEigenschaftwert).</summary>
    public partial class EigenschaftBase
    {
        private string systemType;

        /// <summary>The property's key in the Wawi (kEigenschaft; <see cref="WawiObject.WawiId"/>).</summary>
        public long Id
        {
            get { return WawiId; }
            set { WawiId = value; }
        }

        /// <summary>The article the property belongs to (<see cref="ArtikelId"/>).</summary>
        public long CategoryId
        {
            get { return ArtikelId; }
            set { ArtikelId = value; }
        }

        /// <summary>Whether a value is chosen (<see cref="Waehlbar"/>, Y/N).</summary>
        public string Selectable
        {
            get { return Waehlbar; }
            set { Waehlbar = value; }
        }

        /// <summary>
        ///     The Wawi's type of the property (teigenschaft.cTyp: SELECTBOX, RADIO, FREIFELD, PFLICHT-FREIFELD, …); it sets
        ///     <see cref="Typ"/>: a free field for the FREIFELD types, else a choice.
        /// </summary>
        public string SystemType
        {
            get { return systemType; }
            set
            {
                systemType = value;
                Typ = value != null && value.ToUpperInvariant().Contains("FREIFELD") ? EigenschaftTyp.Freifeld : EigenschaftTyp.Auswahl;
            }
        }

        /// <summary>Whether the property is shown in the shop (<see cref="Aktiv"/>, Y/N).</summary>
        public string Frontend
        {
            get { return Aktiv; }
            set { Aktiv = value; }
        }
    }
}
