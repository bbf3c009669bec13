using Draderel.Interface;

namespace Draderel.Common.Database.Sex
{
    /// <summary>
    ///     The gender a first name stands for, as the Unicorn's list of first names knows it.
    /// </summary>
    public class Sex : TableObject
    {
        public override string TableName => "tSex";

        public override bool HasId => false;

        public string Vorname { get; set; }

        public Geschlecht Geschlecht { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("cVorname", "Vorname");
            RegisterColumn("cGeschlecht", "Geschlecht");
        }

        /// <summary>The gender of the first name; neutral when the name is not known.</summary>
        public static Geschlecht GetSex(DatabaseConnector unicorn, string vorname)
        {
            string first = (vorname ?? string.Empty).Trim().Split(' ')[0];
            return unicorn.Select<Sex>().Where(new Column("cVorname"), first).ExecuteFirst()?.Geschlecht ?? Geschlecht.Neutral;
        }
    }
}
