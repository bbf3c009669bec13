/*
 * Collects changes to one article as delegates and applies them to it only when Update runs. Each
 * method adds its step through Step and returns the builder for chaining. Unwrap returns the same
 * instance, without any steps added after the last Update.
 */
using System;
using System.Globalization;

namespace Draderel.Interface
{
    /// <summary>
    ///     Fills a new article step by step: <c>Artikel.New().Nummer(…).Preis(…)….Update().Unwrap()</c>.
    /// </summary>
    public class ArtikelBuilder
    {
        private readonly Artikel artikel = new Artikel();
        /// <summary>
        /// Starts as a no-op so that Update works even when no step has been added.
        /// </summary>
        private Action<Artikel> steps = a => { };

        public ArtikelBuilder Nummer(string nummer)
        {
            // Nummer forwards to Artikelnummer, so both assignments store the same value.
            return Step(a => a.Nummer = a.Artikelnummer = nummer);
        }

        public ArtikelBuilder EAN(string ean)
        {
            return Step(a => a.EAN = ean);
        }

        /// <summary>The gross price, as text with a decimal point.</summary>
        public ArtikelBuilder Preis(string preis)
        {
            // Parsing runs inside Update, so text that cannot be read throws there, not here. For
            // example, "12.50" gives 12.5.
            return Step(a => a.Preis = decimal.Parse(preis, CultureInfo.InvariantCulture));
        }

        public ArtikelBuilder Name(string name)
        {
            return Step(a => a.Name = name);
        }

        public ArtikelBuilder MwSt(double mwSt)
        {
            return Step(a => a.MwSt = mwSt);
        }

        public ArtikelBuilder Versandklasse(string versandklasse)
        {
            return Step(a => a.Versandklasse = versandklasse);
        }

        public ArtikelBuilder Menge(decimal menge)
        {
            return Step(a => a.Menge = menge);
        }

        public ArtikelBuilder VersandInfo(string text)
        {
            return Step(a => a.VersandInfo(text));
        }

        /// <summary>Applies the steps given so far to the article.</summary>
        public ArtikelBuilder Update()
        {
            steps(artikel);
            // Clears the steps already applied so that a second Update does not run them again.
            steps = a => { };
            return this;
        }

        /// <summary>The article.</summary>
        public Artikel Unwrap()
        {
            return artikel;
        }

        private ArtikelBuilder Step(Action<Artikel> step)
        {
            // Adds the step at the end of the delegate, which runs steps in the order they were
            // added.
            steps += step;
            return this;
        }
    }
}
