/*
 * Integer codes for order position types, kept as Int32 constants so callers compare and pass them
 * as plain integers without casting.
 */
using System;

namespace Draderel.Interface
{
    /// <summary>
    /// Type
    /// </summary>
    public static class BestellposType
    {
        public const Int32 Freiposition = 0x00;
        public const Int32 Artikel = 0x01;
        public const Int32 Versand = 0x02;
        public const Int32 Kupon = 0x03;
        public const Int32 Gutschein = 0x04;
        public const Int32 Zahlungsart = 0x05;
        public const Int32 Versandzuschlag = 0x06;
        public const Int32 Neukundenkupon = 0x07;
        public const Int32 Nachnahmegebühr = 0x08;
        public const Int32 Geschenkverpackung = 0x09;
        /// <summary>
        /// No constant takes 0x0a; the codes run 0x00 to 0x09, then jump to 0x0b.
        /// </summary>
        public const Int32 Gratisgeschenk = 0x0b;
    }
}
