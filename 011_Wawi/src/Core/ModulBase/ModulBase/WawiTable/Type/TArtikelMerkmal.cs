/*
 * Copies an article's attribute name/value pairs into the Merkmal tables and links each one to the
 * article through tArtikelMerkmal rows. AddMerkmale uses one TMerkmalSprache instance for every
 * attribute, fixed to the shop's default language, as both the filter object in valueDictionary
 * and the row template. For each attribute it looks up an existing value id by name, then finds or
 * creates the Merkmal that owns it and writes its language row. It then inserts the link row.
 * Attributes with no matching value are skipped.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Language;
using Draderel.Interface;
using Draderel.Wawi.JTL.DoTable;
using Draderel.Wawi.JTL.HoldTable;
using Draderel.Wawi.JTL.NameTable;
using Draderel.Wawi.JTL.SelectTable;
using Draderel.Utils.NLog.Logger;
using Draderel.Utils.String;
using Draderel.Wawi.JTL.Extensions;

//Business Attribute

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TArtikelMerkmal : WawiTable
    {
        public override string TableName
        {
            get { return "tArtikelMerkmal"; }
        }

        public override bool HasId
        {
            get { return true; }
        }

        public int Merkmal { get; set; }

        public int MerkmalWert { get; set; }

        public int Artikel { get; set; }

        /// <summary>
        /// No SetSqlCreate call is made here, unlike TArtikelbildPlattform and TAttribut.
        /// </summary>
        protected override void RegisterColumns()
        {
            SetColumn(Column.Int(() => Merkmal));
            SetColumn(Column.Int(() => MerkmalWert));
            SetColumn(Column.Int(() => Artikel));
        }

        #region Attribute

        /// <summary>
        /// wawi is the database the Merkmal rows are read from and written to; unicorn is only
        /// handed to the SQL logger. artikel.ShopArtikelId becomes the Artikel of every link row.
        /// </summary>
        public static void AddMerkmale(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel)
        {
            // Logger bound to this article and its language name with Block continuity; it is
            // passed to each StringCutter below.
            SQLLogger logger = new SQLLogger(new UActionValue(artikel, new ActionValue(EContinuity.Block, artikel.ShopArtikelId, artikel.ArtikelSprache.Name)), typeof(TArtikelMerkmal), unicorn) { Task = artikel.Task };
            // Sprache stays fixed for the whole loop, so every lookup and insert below works in
            // the shop's default language.
            TMerkmalSprache tMerkmal = new TMerkmalSprache { Sprache = shop.GetDefaultI18N.WawiI18N.Id };
            Dictionary<SelectQueryPart, object> valueDictionary = new Dictionary<SelectQueryPart, object>() { { SelectQueryPart.With(() => tMerkmal), tMerkmal } };

            foreach (ArtikelAttribut ua in artikel.VirtualAttributList.Values.GetType<ArtikelAttribut>())
            {
                // Attributes whose name equals the Varkombi special attribute's name are skipped
                // and get no link row.
                if (ua.Name.Equals(SpecialAttribut.Varkombi.Name)) continue;

                // Name and value are shortened to the MerkmalName and WertName column limits,
                // ending the cut with three points, before they are used in the lookup below.
                tMerkmal.MerkmalName = new StringCutter(new StringCutValue(ua.Name, EReplaceMethod.ReplaceToThreePoints, MaxLength.Get<TMerkmalSprache>(() => tMerkmal.MerkmalName)), logger)[EErrorMessage.CutFailed][ECutMethod.Size];
                tMerkmal.WertName = new StringCutter(new StringCutValue(ua.Value, EReplaceMethod.ReplaceToThreePoints, MaxLength.Get<TMerkmalSprache>(() => tMerkmal.WertName)), logger)[EErrorMessage.CutFailed][ECutMethod.Size];

                // Finds an existing value id whose MerkmalName matches with LIKE in the default
                // language; the name is passed as is, so a % or _ inside it acts as a wildcard.
                int? valueExists = wawi.ExecuteScalar<int?>(SelectQuery.Create(SelectQueryPart.With(() => tMerkmal, Select.MerkmalWert)).Where(valueDictionary).And(SelectQueryPart.With(() => tMerkmal, "MerkmalName", WhereType.Like), tMerkmal.MerkmalName));

                // No matching value means nothing is written for this attribute; new values are
                // never created here.
                if (!valueExists.HasValue) continue;

                int mId;
                // Looks up the Merkmal that owns the found value id, again restricted to the
                // default language.
                int? mExists = wawi.ExecuteScalar<int?>(SelectQuery.Create(SelectQueryPart.With(() => tMerkmal, Select.Merkmal)).Where(valueDictionary).And(SelectQueryPart.With(() => tMerkmal, MTableName.MerkmalWert, "MerkmalWert"), valueExists.Value));

                // Without an owner, tMerkmal itself is inserted and the returned id is used, then
                // a tMerkmalSprache row pairs that id with the default language.
                if (!mExists.HasValue)
                {
                    mId = wawi.Insert(tMerkmal);
                    wawi.Do(QueryAction.Insert(QueryClause.Into(TableNames.TMerkmalSprache).Column(TableNames.TMerkmalSprache, MTableName.Merkmal).Value(mId).Also(MTableName.Sprache).Value(shop.GetDefaultI18N.WawiI18N.Id)));
                }
                else
                {
                    mId = mExists.Value;
                    // With an owner, the tMerkmalSprache rows matched by the language filter and
                    // this value id are deleted before a row for mId and the default language is
                    // inserted again.
                    wawi.Do(SelectDataQuery.Delete.Where(valueDictionary).And(SelectQueryPart.With(() => tMerkmal, Where.Select(MTableName.MerkmalWert,"MerkmalWert"), valueExists.Value)));
                    wawi.Do(QueryAction.Insert(QueryClause.Into(TableNames.TMerkmalSprache).Column(TableNames.TMerkmalSprache, MTableName.Merkmal).Value(mId).Also(MTableName.Sprache).Value(shop.GetDefaultI18N.WawiI18N.Id)));
                }

                // Link row, e.g. ShopArtikelId 17, Merkmal 4 and value 9 give Artikel=17,
                // Merkmal=4, MerkmalWert=9; it is inserted for every attribute that gets this far,
                // with no check for an existing link.
                wawi.Insert(new TArtikelMerkmal { Artikel = artikel.ShopArtikelId, Merkmal = mId, MerkmalWert = valueExists.Value });
            }
        }

        #endregion
    }
}
