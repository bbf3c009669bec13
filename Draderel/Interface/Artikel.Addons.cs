using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Interface
{
    /// <summary>
    ///     What the addons read and change of an article: its attributes, descriptions and marks.
    /// </summary>
    public partial class Artikel
    {
        private readonly HashSet<Artikelflag> flags = new HashSet<Artikelflag>();

        public string ArtNr
        {
            get { return Artikelnummer; }
            set { Artikelnummer = value; }
        }

        public List<ArtikelAttribut> Attribute_Arr { get; set; } = new List<ArtikelAttribut>();

        /// <summary>The descriptions, one per language; the first is the article's own.</summary>
        public List<ArtikelBeschreibung> Beschreibung_Arr { get; set; } = new List<ArtikelBeschreibung>();

        /// <summary>The shop the article goes to.</summary>
        [field: NonSerialized]
        public UShop Shop_Used { get; set; }

        /// <summary>The name of the manufacturer whose data the article waits for; null when it waits for none.</summary>
        public string IsBlockedById { get; set; }

        public string EAN { get; set; } = string.Empty;

        /// <summary>The attribute of the name (any case); one without value when the article has none.</summary>
        public ArtikelAttribut getAttribut(string name)
        {
            return Attribute_Arr.Find(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase)) ?? new ArtikelAttribut { Name = name };
        }

        /// <summary>Puts the attribute in the place of the one of its name, or adds it.</summary>
        public void setAttribut(ArtikelAttribut attribut)
        {
            int index = Attribute_Arr.FindIndex(a => string.Equals(a.Name, attribut.Name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
            {
                Attribute_Arr.Add(attribut);
            }
            else
            {
                Attribute_Arr[index] = attribut;
            }
        }

        public void RemoveAttribut(string name)
        {
            Attribute_Arr.RemoveAll(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public bool IsFlagSet(Artikelflag flag)
        {
            return flags.Contains(flag);
        }

        public void SetFlag(Artikelflag flag, bool set)
        {
            if (set)
            {
                flags.Add(flag);
            }
            else
            {
                flags.Remove(flag);
            }
        }

        public void ToggleFlag(Artikelflag flag, bool set)
        {
            SetFlag(flag, set);
        }

        /// <summary>The languages the article has a description in.</summary>
        public List<long> beschreibungGetLanguages()
        {
            return Beschreibung_Arr.Select(b => b.SpracheId).ToList();
        }

        /// <summary>The article's own description: its short text [0] and long text [1].</summary>
        public List<BeschreibungsText> getBeschreibung()
        {
            ArtikelBeschreibung beschreibung = Beschreibung_Arr.FirstOrDefault() ?? new ArtikelBeschreibung();
            return new List<BeschreibungsText> { new BeschreibungsText(beschreibung.Kurztext), new BeschreibungsText(beschreibung.Langtext) };
        }

        /// <summary>The long text of the article's own description; empty when it has none.</summary>
        public string BeschreibungGet()
        {
            return Beschreibung_Arr.FirstOrDefault()?.Langtext ?? string.Empty;
        }

        /// <summary>Sets the description's short text (<paramref name="typ"/> 0) or long text (1) in the language.</summary>
        public void setBeschreibung(string text, long sprache, int typ = 1)
        {
            ArtikelBeschreibung beschreibung = Beschreibung_Arr.Find(b => b.SpracheId == sprache);
            if (beschreibung == null)
            {
                beschreibung = new ArtikelBeschreibung { SpracheId = sprache };
                Beschreibung_Arr.Add(beschreibung);
            }
            if (typ == 0)
            {
                beschreibung.Kurztext = text ?? string.Empty;
            }
            else
            {
                beschreibung.Langtext = text ?? string.Empty;
            }
        }
    }
}
