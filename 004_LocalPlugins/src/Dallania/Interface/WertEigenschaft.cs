/*
 * Pairs a property (id and name inherited from EigenschaftBase) with a value object that has its
 * own id and text, and converts lists of such pairs to and from a semicolon-separated text.
 * ToString(list, info) sorts the list with CompareTo, which orders by the base comparison first
 * and by value second, and then writes each entry as id:name=valueId:value. One FromString
 * overload builds a new list from that text. The other merges the text into an existing list by
 * position and appends any extra entries. Parsing depends on ':' and '=' not appearing inside ids,
 * names or values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Draderel.Utils;

namespace Draderel.Interface
{
    [Serializable]
	public class WertEigenschaft : EigenschaftBase, IComparable<WertEigenschaft>
	{
		/// <summary>
		/// The parameterless, id-pair and name-pair constructors always create a value here; the
		/// (eigenschaft, wert) constructor stores whatever it is given.
		/// </summary>
		public Eigenschaftswert Wert { get; set; }

		public WertEigenschaft() : base()
		{
			Wert = new Eigenschaftswert();
		}

        /// <summary>
        /// Copies only WawiId and Name from the given property and attaches an empty value.
        /// </summary>
        public WertEigenschaft(EigenschaftBase eigenschaft) : this(eigenschaft, new Eigenschaftswert())
        { }

		/// <summary>
		/// Takes only WawiId and Name from the given property.
		/// </summary>
		public WertEigenschaft(EigenschaftBase eigenschaft, Eigenschaftswert wert)
		{
			WawiId = eigenschaft.WawiId;
			Name = eigenschaft.Name;
			Wert = wert;
		}

        public WertEigenschaft(long eigenschaftId, long wertId)
        {
            WawiId = eigenschaftId;
            Wert = new Eigenschaftswert(wertId);
        }

        public WertEigenschaft(string eigenschaftName, string wertName) 
        {
            Name = eigenschaftName;
            Wert = new Eigenschaftswert(wertName);
        }      

		public override string ToString()
		{
            // When Name is null the bracketed id is used instead, so WawiId 5 with no name gives
            // "[5]=" followed by the value's text.
            return (Name ?? "[" + WawiId + "]") + "="  +Wert;
		}

        public override int CompareTo(Object obj)
        {
            // Tries the typed comparison first and falls back to the base object comparison only
            // on a tie.
            int d = CompareTo(obj as WertEigenschaft);
            if (d == 0)
            {
                d = base.CompareTo(obj);
            }
            return d;
        }

        public int CompareTo(WertEigenschaft other)
        {
            int c = base.CompareTo(other);
            // Values break ties only when both sides have one; if either value is null, entries
            // that differ only in value compare equal.
            if (c == 0 && Wert != null && other.Wert != null)
            {
                return Wert.CompareTo(other.Wert);
            }
            return c;
        }

        public static string ToString(List<WertEigenschaft> eigenschaften, Info info)
        {
            StringBuilder builder = new StringBuilder();

            // Sorts the caller's list in place, so the merging FromString overload, which matches
            // by position, lines up with this order when it is applied to the same list.
            eigenschaften.Sort();

            foreach (WertEigenschaft eigenschaft in eigenschaften)
            {
                string id = eigenschaft.WawiId.ToString();
                string valueId = eigenschaft.Wert.WawiId.ToString();
                string name = eigenschaft.Name;
                string value = eigenschaft.Wert.Wert;

                // Info.Id blanks the name parts and Info.Name blanks the ids; any other Info value
                // keeps all four parts.
                switch (info)
                {
                    case Info.Id:
                        name = string.Empty;
                        value = string.Empty;
                        break;
                    case Info.Name:
                        id = string.Empty;
                        valueId = string.Empty;
                        break;
                }

                if (builder.Length > 0)
                {
                    builder.Append(";");
                }
                // Example: property 5 "Farbe" with value 7 "rot" gives 5:Farbe=7:rot, gives 5:=7:
                // under Info.Id, and gives :Farbe=:rot under Info.Name.
                builder.AppendFormat("{0}:{1}={2}:{3}", id, name, valueId, value);
            }
            return builder.ToString();
        }

        public static List<WertEigenschaft> FromString(string text)
        {
            List<WertEigenschaft> eigenschaften = new List<WertEigenschaft>();
            if (text != null)
            {
                // Empty segments, such as those produced by a trailing ';', are dropped.
                string[] pairs = text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string pair in pairs) 
                {
                    string[] entry = pair.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    // A segment needs a non-empty part on each side of a single '='; any other
                    // segment is skipped and produces no entry.
                    if(entry.Length == 2)
                    {
                        WertEigenschaft eigenschaft = new WertEigenschaft();
                        string[] id = entry[0].Split(':');
                        // The part must contain exactly one ':'; otherwise id and name keep their
                        // defaults, so a name that contains ':' is lost.
                        if(id.Length == 2) 
                        {
                            // Parsing is handed to TextUtils.TryParse together with long.Parse and
                            // a setter that writes the result into WawiId.
                            TextUtils.TryParse<long>(id[0], long.Parse, x => eigenschaft.WawiId = x);
                            eigenschaft.Name = id[1];
                        }
                        string[] vid = entry[1].Split(':');
                        if(vid.Length == 2) 
                        {
                            TextUtils.TryParse<long>(vid[0], long.Parse, x => eigenschaft.Wert.WawiId = x);
                            eigenschaft.Wert.Wert = vid[1];
                        }
                        eigenschaften.Add(eigenschaft);
                    }
                }
            }
            return eigenschaften;
        }

        /// <summary>
        /// Merges text into an existing list: the i-th non-empty segment updates eigenschaften[i],
        /// and segments beyond the end of the list are appended as new entries.
        /// </summary>
        public static void FromString(string text, List<WertEigenschaft> eigenschaften)
        {
            if (text != null)
            {
                string[] pairs = text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < pairs.Length; i++)
                {
                    string[] entry = pairs[i].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    // The index counts segments, not valid pairs, so a malformed segment at
                    // position i leaves eigenschaften[i] unchanged and does not shift the later
                    // matches.
                    if (i < eigenschaften.Count)
                    {
                        if (entry.Length == 2)
                        {
                            WertEigenschaft eigenschaft = eigenschaften[i];
                            string[] id = entry[0].Split(':');
                            if (id.Length == 2)
                            {
                                TextUtils.TryParse<long>(id[0], long.Parse, x => eigenschaft.WawiId = x);
                                // Blank names and values are not copied over, so a string written
                                // with Info.Id refreshes the ids and keeps the existing names and
                                // values.
                                if (TextUtils.HasContent(id[1]))
                                {
                                    eigenschaft.Name = id[1];
                                }
                            }
                            string[] vid = entry[1].Split(':');
                            if (vid.Length == 2)
                            {
                                TextUtils.TryParse<long>(vid[0], long.Parse, x => eigenschaft.Wert.WawiId = x);
                                if (TextUtils.HasContent(vid[1]))
                                {
                                    eigenschaft.Wert.Wert = vid[1];
                                }
                            }
                        }
                    }
                    else
                    {
                        // Builds the entry the same way the list-building overload does.
                        if (entry.Length == 2)
                        {
                            WertEigenschaft eigenschaft = new WertEigenschaft();
                            string[] id = entry[0].Split(':');
                            if (id.Length == 2)
                            {
                                TextUtils.TryParse<long>(id[0], long.Parse, x => eigenschaft.WawiId = x);
                                eigenschaft.Name = id[1];
                            }
                            string[] vid = entry[1].Split(':');
                            if (vid.Length == 2)
                            {
                                TextUtils.TryParse<long>(vid[0], long.Parse, x => eigenschaft.Wert.WawiId = x);
                                eigenschaft.Wert.Wert = vid[1];
                            }
                            eigenschaften.Add(eigenschaft);
                        }
                    }
                }
            }
        }
	}
}
