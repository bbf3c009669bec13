using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A price in a currency, with its rate to the shop's currency and its VAT; it counts as its gross amount.
    /// </summary>
    [Serializable]
    public class Price
    {
        public Price(decimal brutto, double kurs, double mwst, double rabatt, bool mwstPflicht)
        {
            Brutto = brutto;
            Kurs = kurs;
            Mwst = mwst;
            Rabatt = rabatt;
            MwstPflicht = mwstPflicht;
        }

        public decimal Brutto { get; set; }

        public double Kurs { get; set; }

        public double Mwst { get; set; }

        public double Rabatt { get; set; }

        public bool MwstPflicht { get; set; }

        public static implicit operator double(Price price)
        {
            return (double)price.Brutto;
        }
    }
}
