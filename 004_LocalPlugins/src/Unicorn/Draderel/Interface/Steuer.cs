/*
 * Represents a tax rate as a decimal percentage and provides shared instances for a fixed set of
 * rates, with -1 reserved for "undefined". GetSteuer maps an incoming rate to one of these shared
 * instances, first trying each fractional rate and then the whole-number rates. A rate with no
 * matching instance gets a new Steuer. Because Steuer does not override Equals, a rate that gets a
 * new instance is never reference-equal to a named field, even when the value is the same.
 */
using System;
using Draderel.Utils;

namespace Draderel.Interface
{
    [Serializable]
    public class Steuer
    {
        /// <summary>
        /// The fields are static and not readonly, and Satz has a public setter. Reassigning a
        /// field, or changing Satz on a returned instance, affects every caller that uses it.
        /// </summary>
        public static Steuer Undefined = new Steuer(-1);

        public static Steuer NoMwSt = new Steuer(0);

        //Alle Steuersätze:

        public static Steuer MwSt2P1 = new Steuer(2.1m);
        /// <summary>
        /// Each field's name encodes its percentage, with P standing for the decimal point;
        /// MwSt4P225 holds 4.225.
        /// </summary>
        public static Steuer MwSt2P5 = new Steuer(2.5m);
        public static Steuer MwSt2P8 = new Steuer(2.8m);
        public static Steuer MwSt2P9 = new Steuer(2.9m);
        public static Steuer MwSt3 = new Steuer(3);
        public static Steuer MwSt4 = new Steuer(4);
        public static Steuer MwSt4P225 = new Steuer(4.225m);
        public static Steuer MwSt4P5 = new Steuer(4.5m);
        public static Steuer MwSt4P7 = new Steuer(4.7m);
        public static Steuer MwSt4P75 = new Steuer(4.75m);
        public static Steuer MwSt4P8 = new Steuer(4.8m);
        public static Steuer MwSt5 = new Steuer(5);
        public static Steuer MwSt5P125 = new Steuer(5.125m);
        public static Steuer MwSt5P3 = new Steuer(5.3m);
        public static Steuer MwSt5P5 = new Steuer(5.5m);
        public static Steuer MwSt5P75 = new Steuer(5.75m);
        public static Steuer MwSt6 = new Steuer(6);
        public static Steuer MwSt6P25 = new Steuer(6.25m);
        public static Steuer MwSt6P3 = new Steuer(6.3m);
        public static Steuer MwSt6P35 = new Steuer(6.35m);
        public static Steuer MwSt6P5 = new Steuer(6.5m);
        public static Steuer MwSt6P6 = new Steuer(6.6m);
        public static Steuer MwSt6P85 = new Steuer(6.85m);
        public static Steuer MwSt6P875 = new Steuer(6.875m);
        public static Steuer MwSt7 = new Steuer(7);
        public static Steuer MwSt7P5 = new Steuer(7.5m);
        public static Steuer MwSt8 = new Steuer(8);
        public static Steuer MwSt9 = new Steuer(9);
        public static Steuer MwSt9P5 = new Steuer(9.5m);
        public static Steuer MwSt10 = new Steuer(10);
        public static Steuer MwSt10P7 = new Steuer(10.7m);
        public static Steuer MwSt12 = new Steuer(12);
        public static Steuer MwSt13 = new Steuer(13);
        public static Steuer MwSt13P5 = new Steuer(13.5m);
        public static Steuer MwSt14 = new Steuer(14);
        public static Steuer MwSt15 = new Steuer(15);
        public static Steuer MwSt17 = new Steuer(17);
        public static Steuer MwSt18 = new Steuer(18);
        public static Steuer MwSt19 = new Steuer(19);
        public static Steuer MwSt20 = new Steuer(20);
        public static Steuer MwSt21 = new Steuer(21);
        public static Steuer MwSt22 = new Steuer(22);
        public static Steuer MwSt23 = new Steuer(23);
        public static Steuer MwSt24 = new Steuer(24);
        public static Steuer MwSt25 = new Steuer(25);
        public static Steuer MwSt27 = new Steuer(27);


        /// <summary>
        /// Rate in percent, for example 19 for MwSt19; -1 marks an undefined rate.
        /// </summary>
        public decimal Satz { get; set; }

        public Steuer()
        {
            // Matches Undefined's value, but this creates a separate instance.
            Satz = -1;
        }

        public Steuer(decimal satz)
        {
            Satz = satz;
        }

        /// <summary>
        /// Tries the fractional rates one by one through MathUtils.IsApproximatelyEqual with 0.0001
        /// as the tolerance argument, then falls through to the whole-number switch. For example,
        /// 7.5 returns MwSt7P5, 19 returns MwSt19, and 4.225 returns MwSt4P225.
        /// </summary>
        public static Steuer GetSteuer(decimal satz)
        {
            if (MathUtils.IsApproximatelyEqual(satz, 2.1m, 0.0001m))
            {
                return MwSt2P1;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 2.5m, 0.0001m))
            {
                return MwSt2P5;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 2.8m, 0.0001m))
            {
                return MwSt2P8;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 2.9m, 0.0001m))
            {
                return MwSt2P9;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 4.225m, 0.0001m))
            {
                return MwSt4P225;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 4.5m, 0.0001m))
            {
                return MwSt4P5;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 4.7m, 0.0001m))
            {
                return MwSt4P7;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 4.75m, 0.0001m))
            {
                return MwSt4P75;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 4.8m, 0.0001m))
            {
                return MwSt4P8;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 5.125m, 0.0001m))
            {
                return MwSt5P125;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 5.3m, 0.0001m))
            {
                return MwSt5P3;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 5.5m, 0.0001m))
            {
                return MwSt5P5;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 5.75m, 0.0001m))
            {
                return MwSt5P75;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 6.25m, 0.0001m))
            {
                return MwSt6P25;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 6.3m, 0.0001m))
            {
                return MwSt6P3;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 6.35m, 0.0001m))
            {
                return MwSt6P35;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 6.5m, 0.0001m))
            {
                return MwSt6P5;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 6.6m, 0.0001m))
            {
                return MwSt6P6;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 6.85m, 0.0001m))
            {
                return MwSt6P85;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 6.875m, 0.0001m))
            {
                return MwSt6P875;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 7.5m, 0.0001m))
            {
                return MwSt7P5;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 9.5m, 0.0001m))
            {
                return MwSt9P5;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 10.7m, 0.0001m))
            {
                return MwSt10P7;
            }
            if (MathUtils.IsApproximatelyEqual(satz, 13.5m, 0.0001m))
            {
                return MwSt13P5;
            }
            // If satz counts as a whole number, its rounded int picks the case; otherwise -1
            // forces the default. For example, 11.3 rounds to 11, fails the comparison and gets a
            // new Steuer(11.3), and 16 is whole but has no case, so it also gets a new instance. A
            // satz beyond int's range makes the (int) conversion throw OverflowException.
            switch (MathUtils.IsApproximatelyEqual(satz, Math.Round(satz), 0.0001m) ? (int)Math.Round(satz) : -1)
            {
                // Zero maps to the shared NoMwSt instance.
                case 0:
                    return NoMwSt;
                case 3:
                    return MwSt3;
                case 4:
                    return MwSt4;
                case 5:
                    return MwSt5;
                case 6:
                    return MwSt6;
                case 7:
                    return MwSt7;
                case 8:
                    return MwSt8;
                case 9:
                    return MwSt9;
                case 10:
                    return MwSt10;
                case 12:
                    return MwSt12;
                case 13:
                    return MwSt13;
                case 14:
                    return MwSt14;
                case 15:
                    return MwSt15;
                case 17:
                    return MwSt17;
                case 18:
                    return MwSt18;
                case 19:
                    return MwSt19;
                case 20:
                    return MwSt20;
                case 21:
                    return MwSt21;
                case 22:
                    return MwSt22;
                case 23:
                    return MwSt23;
                case 24:
                    return MwSt24;
                case 25:
                    return MwSt25;
                case 27:
                    return MwSt27;
                // Input -1 also lands here, because -1 has no case, so GetSteuer(-1) returns a new
                // instance rather than Undefined.
                default:
                    return new Steuer(satz);
            }
        }
    }
}
