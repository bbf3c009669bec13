using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A property (Eigenschaft) of an article: its Wawi id and its name.
    /// </summary>
    [Serializable]
    public partial class EigenschaftBase : WawiObject, IComparable, IComparable<EigenschaftBase>
    {
        /// <summary>How the value is given: chosen from a list, or typed in freely.</summary>
        public enum EigenschaftTyp
        {
            Auswahl,
            Freifeld,
        }

        public string Name { get; set; }

        /// <summary>The article the property belongs to (kArtikel).</summary>
        public long ArtikelId { get; set; }

        public string Waehlbar { get; set; }

        public int Sort { get; set; }

        public EigenschaftTyp Typ { get; set; }

        public string Aktiv { get; set; }

        public virtual int CompareTo(object obj)
        {
            return CompareTo(obj as EigenschaftBase);
        }

        public int CompareTo(EigenschaftBase other)
        {
            if (other == null)
            {
                return 1;
            }
            int c = WawiId.CompareTo(other.WawiId);
            if (c == 0)
            {
                c = string.CompareOrdinal(Name, other.Name);
            }
            return c;
        }
    }
}
