using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A property (Eigenschaft) of an article: its Wawi id and its name.
    /// </summary>
    [Serializable]
    public class EigenschaftBase : WawiObject, IComparable, IComparable<EigenschaftBase>
    {
        public string Name { get; set; }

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
