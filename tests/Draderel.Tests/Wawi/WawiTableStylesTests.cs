/*
 * Round-trip tests for Wawi table classes, one for each way of declaring columns. Each test
 * inserts a row through a table class and reads it back by the id Insert set, by a binary key or
 * by name. It then compares the values and deletes the row in finally. The account test writes
 * with the NewTable class and reads with the Table class of the same name, so both must map the
 * same columns.
 */
using System;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Tests.Common;
using Draderel.Wawi.JTL.Table;
using Xunit;

namespace Draderel.Tests.Wawi
{
    /// <summary>A row written through a Wawi table class of each column-registration style is read back with its values.</summary>
    public class WawiTableStylesTests
    {
        [Fact]
        public void AddColumnPKTableWritesAnAccountTheAddColumnTableReadsBack()
        {
            DatabaseConnector.DoWith(wawi =>
            {
                var written = new global::Draderel.Wawi.JTL.NewTable.TKontodaten { Kunde = 4711, BankName = "Sparkasse", IBAN = "DE02120300000000202051", Inhaber = "Anna Muster" };
                wawi.Insert(written);
                try
                {
                    var read = wawi.SelectRow<TKontodaten>(written.Id);
                    Assert.Equal(4711, read.Kunde);
                    Assert.Equal("Sparkasse", read.BankName);
                    Assert.Equal("DE02120300000000202051", read.IBAN);
                    Assert.Equal("Anna Muster", read.Inhaber);
                }
                finally
                {
                    wawi.Execute("DELETE FROM tKontodaten WHERE kKontodaten = " + written.Id);
                }
            }, WawiDatabase.Access);
        }

        [Fact]
        public void ColNamedTableWritesADeliveryNoteAndReadsItBack()
        {
            DatabaseConnector.DoWith(wawi =>
            {
                // The value has no fraction of a second, so the equality check after the round
                // trip does not touch sub-second storage.
                var printed = new DateTime(2026, 3, 4, 5, 6, 7);
                var written = new TLieferschein { Bestellung = 815, LieferscheinNr = "LS-20-1", Gedruckt = printed, Fulfillment = true };
                wawi.Insert(written);
                try
                {
                    var read = wawi.SelectRow<TLieferschein>(written.Id);
                    Assert.Equal(815, read.Bestellung);
                    Assert.Equal("LS-20-1", read.LieferscheinNr);
                    Assert.Equal(printed, read.Gedruckt);
                    // MailVersand was never set and must come back null, not as a default date.
                    Assert.Null(read.MailVersand);
                    Assert.True(read.Fulfillment);
                }
                finally
                {
                    wawi.Execute("DELETE FROM tLieferschein WHERE kLieferschein = " + written.Id);
                }
            }, WawiDatabase.Access);
        }

        [Fact]
        public void ColumnFlagsTableWritesAConfigurationGroupWithItsBinaryKeyAndReadsItBack()
        {
            DatabaseConnector.DoWith(wawi =>
            {
                // A Guid gives 16 random bytes, and Array.Resize pads them with zeros to 32. The
                // read-back compares all 32 bytes.
                byte[] id = Guid.NewGuid().ToByteArray();
                Array.Resize(ref id, 32);
                var written = new TKonfiggruppe { Ild = id, Min = -1, Max = 5, Typ = 2, Kommentar = "Gruppe 20" };
                wawi.Insert(written);
                try
                {
                    // The key goes into the condition as a hex literal. BitConverter.ToString
                    // gives 'AB-01' for bytes 0xAB, 0x01, and with the dashes removed the
                    // condition becomes kId = 0xAB01.
                    var read = wawi.Select<TKonfiggruppe>("kId = 0x" + BitConverter.ToString(id).Replace("-", ""))[0];
                    Assert.Equal(id, read.Ild);
                    Assert.Equal(-1, read.Min);
                    Assert.Equal(5, read.Max);
                    Assert.Equal(2, read.Typ);
                    // Sort was not set, so the default that was written reads back as 0.
                    Assert.Equal(0, read.Sort);
                    Assert.Equal("Gruppe 20", read.Kommentar);
                }
                finally
                {
                    wawi.Execute("DELETE FROM tkonfiggruppe WHERE kId = 0x" + BitConverter.ToString(id).Replace("-", ""));
                }
            }, WawiDatabase.Access);
        }

        [Fact]
        public void ColumnTypeTableWritesAManufacturerFoundByItsName()
        {
            DatabaseConnector.DoWith(wawi =>
            {
                // The Guid in 'N' form (32 hex digits, no dashes) makes the name unique, so the
                // name search should meet only this row even if earlier runs left others.
                string name = "Hersteller " + Guid.NewGuid().ToString("N");
                var written = new THersteller { Name = name, Homepage = "https://example.org", Sort = 3 };
                wawi.Insert(written);
                try
                {
                    // An instance with only Name set serves as the filter. Assert.Single fails on
                    // zero or several matches and returns the one row.
                    var read = Assert.Single(new THersteller { Name = name }.Select(wawi));
                    Assert.Equal(written.Id, read.Id);
                    Assert.Equal("https://example.org", read.Homepage);
                    Assert.Equal(3, read.Sort);
                }
                finally
                {
                    wawi.Execute("DELETE FROM thersteller WHERE kHersteller = " + written.Id);
                }
            }, WawiDatabase.Access);
        }

        [Fact]
        public void MssqlTypeTableGivesTheTaxZoneOfACountry()
        {
            DatabaseConnector.DoWith(wawi =>
            {
                // Only AD gets a zone.
                wawi.Insert(new TSteuerzoneLand2 { Steuerzone = 2020, Iso = Land.AD.Iso2 });
                try
                {
                    Assert.Equal(2020, TSteuerzoneLand2.GetSteuerzone(wawi, Land.AD));
                    // AE has no tSteuerzoneLand2 row, and GetSteuerzone then yields 0.
                    Assert.Equal(0, TSteuerzoneLand2.GetSteuerzone(wawi, Land.AE));
                }
                finally
                {
                    wawi.Execute("DELETE FROM tSteuerzoneLand2 WHERE kSteuerzone = 2020");
                }
            }, WawiDatabase.Access);
        }
    }
}
