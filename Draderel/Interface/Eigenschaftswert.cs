/*
 * A property value that sorts by Wawi id and then by its text, and prints its text or, lacking
 * one, its id.
 */
using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A value of a property (Eigenschaft): its Wawi id and its text.
    /// </summary>
    [Serializable]
    public partial class Eigenschaftswert : WawiObject, IComparable<Eigenschaftswert>
    {
        public string Wert { get; set; }

        public Eigenschaftswert()
        {
        }

        public Eigenschaftswert(long wawiId)
        {
            WawiId = wawiId;
        }

        public Eigenschaftswert(string wert)
        {
            Wert = wert;
        }

        public int CompareTo(Eigenschaftswert other)
        {
            if (other == null)
            {
                // A null other counts as smaller, so nulls come first in an ascending sort.
                return 1;
            }
            int c = WawiId.CompareTo(other.WawiId);
            if (c == 0)
            {
                // Ordinal, so for equal ids "B" sorts before "a".
                c = string.CompareOrdinal(Wert, other.Wert);
            }
            return c;
        }

        public override string ToString()
        {
            // With no text and id 42 this gives "[42]".
            return Wert ?? "[" + WawiId + "]";
        }
    }
}
