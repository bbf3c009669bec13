/*
 * Checks the text form of WertEigenschaft lists. ToString writes each entry as
 * id:name=valueId:value, joins entries with semicolons, sorts them by property id, and uses Info
 * to choose ids, names or both. FromString reads that text back, either into a new list or over an
 * existing one.
 */
using System.Collections.Generic;
using Draderel.Interface;
using Xunit;

namespace Draderel.Tests.Interface
{
    public class WertEigenschaftTests
    {
        [Fact]
        public void EncodesSortedAndDecodesBack()
        {
            var eigenschaften = new List<WertEigenschaft>
            {
                new WertEigenschaft(new EigenschaftBase { WawiId = 7, Name = "Groesse" }, new Eigenschaftswert("XL") { WawiId = 70 }),
                new WertEigenschaft(new EigenschaftBase { WawiId = 3, Name = "Farbe" }, new Eigenschaftswert("Rot") { WawiId = 30 }),
            };

            string text = WertEigenschaft.ToString(eigenschaften, Info.Both);
            // Farbe (id 3) comes first although it was added second, so encoding sorts by the
            // property's WawiId.
            Assert.Equal("3:Farbe=30:Rot;7:Groesse=70:XL", text);

            List<WertEigenschaft> decoded = WertEigenschaft.FromString(text);
            Assert.Equal(2, decoded.Count);
            Assert.Equal(7, decoded[1].WawiId);
            Assert.Equal("Groesse", decoded[1].Name);
            Assert.Equal(70, decoded[1].Wert.WawiId);
            Assert.Equal("XL", decoded[1].Wert.Wert);
        }

        [Fact]
        public void EncodesOnlyIdsOrOnlyNames()
        {
            var eigenschaften = new List<WertEigenschaft> { new WertEigenschaft(new EigenschaftBase { WawiId = 3, Name = "Farbe" }, new Eigenschaftswert("Rot") { WawiId = 30 }) };
            // With Info.Id the names are left empty, but the colons and the equals sign stay, so
            // each entry keeps its shape.
            Assert.Equal("3:=30:", WertEigenschaft.ToString(eigenschaften, Info.Id));
            Assert.Equal(":Farbe=:Rot", WertEigenschaft.ToString(eigenschaften, Info.Name));
        }

        [Fact]
        public void DecodingIntoAListFillsOnlyWhatTheTextHolds()
        {
            var eigenschaften = new List<WertEigenschaft> { new WertEigenschaft(new EigenschaftBase { WawiId = 3, Name = "Farbe" }, new Eigenschaftswert("Rot") { WawiId = 30 }) };

            // The first part carries only ids, so the existing Farbe entry takes value id 31 and
            // keeps its names. The second part has no match in the list and is appended as a new
            // entry.
            WertEigenschaft.FromString("3:=31:;8:Stoff=80:Wolle", eigenschaften);

            Assert.Equal("Farbe", eigenschaften[0].Name);
            Assert.Equal(31, eigenschaften[0].Wert.WawiId);
            Assert.Equal("Rot", eigenschaften[0].Wert.Wert);
            Assert.Equal("Stoff", eigenschaften[1].Name);
            Assert.Equal("Wolle", eigenschaften[1].Wert.Wert);
        }
    }
}
