/*
 * Maps tArtikelSprache rows, which hold an article's name and texts per language, and writes an
 * article's title and descriptions into them. UpdateBeschreibung loads every row of one article
 * with Fill, then uses Search and SeekTo to move to the row of each language before setting its
 * values. It then calls Insert. Without a language list, it updates or creates only the row for
 * language 1.
 */
using System;
using System.Collections.Generic;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Db;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
	public class TArtikelSprache : WawiTable
	{
		override public String TableName
		{
			get { return "tArtikelSprache"; }
		}

		override public bool HasId { get { return true; } }

		public Int32 Artikel
		{
			get { return (Int32)GetValue("kArtikel"); }
			set { SetValue("kArtikel", value); }
		}

		public Int32 Sprache
		{
			get { return (Int32)GetValue("kSprache"); }
			set { SetValue("kSprache", value); }
		}

		public String Name
		{
			get { return (String)GetValue("cName"); }
			set { SetValue("cName", value); }
		}

		public String Beschreibung
		{
			get { return (String)GetValue("cBeschreibung"); }
			set { SetValue("cBeschreibung", value); }
		}

		public String KurzBeschreibung
		{
			get { return (String)GetValue("cKurzBeschreibung"); }
			set { SetValue("cKurzBeschreibung", value); }
		}

		public String Seo
		{
			get { return (String)GetValue("cSeo"); }
			set { SetValue("cSeo", value); }
		}

		public Int32 Plattform
		{
			get { return (Int32)GetValue("kPlattform"); }
			set { SetValue("kPlattform", value); }
		}

		/// <summary>
		/// kArtikel together with kSprache forms the key, so an article has at most one row per
		/// language.
		/// </summary>
		override protected void RegisterColumns()
		{
			AddColumn("kArtikel", TableColumn.Type.PrimaryKey_ID);
			AddColumn("kSprache", TableColumn.Type.PrimaryKey);
			AddColumn("cName", TableColumn.Type.String);
			AddColumn("cBeschreibung", TableColumn.Type.String);
			AddColumn("cKurzBeschreibung", TableColumn.Type.String);
			AddColumn("cSeo", TableColumn.Type.String);
			AddColumn("kPlattform", TableColumn.Type.Int);
		}

		/// <summary>
		/// When a language list is given, languages without a loaded row are skipped, and Insert
		/// runs only when ArtikelId is greater than zero.
		/// </summary>
		public static void UpdateBeschreibung(DatabaseConnector wawi, Draderel.Interface.Artikel artikel, List<Draderel.Interface.Sprache> supportedLanguages)
		{			
			TArtikelSprache tArtikelSprache = new TArtikelSprache ();
			tArtikelSprache.Connect(wawi.Connection);
			string sql = String.Format(@"SELECT * FROM tArtikelSprache WHERE kArtikel='{0}'", artikel.ArtikelId);
			// The number of loaded rows is kept in eintraege. The branch without a language list
			// uses it to choose between creating and updating.
			long eintraege = tArtikelSprache.Fill(sql);
            long nMaxId = 0, nMax2Id = 0;

			if (supportedLanguages != null)
			{
				foreach (Draderel.Interface.Sprache sprache in supportedLanguages)
				{
					// Search gives the position of the loaded row with this kSprache, or -1 when
					// none matches, as CreateBestellattributKey also relies on.
					long tmpKey = tArtikelSprache.Search("kSprache", sprache.Id);

					if (sprache.Id == 1)
					{
                        // If SeekTo throws, for example because no row was found, this language is
                        // skipped and no row is created for it.
                        try{
                            nMaxId = tmpKey;
                            tArtikelSprache.SeekTo(nMaxId);
                        }catch(Exception) { continue; }
						tArtikelSprache.SetValue("cName", artikel.Title);

						// With languages [1, 2], both rows get the summary from
						// CreateSummaryDescription. With only [1], the full long description is
						// stored, or an empty string when it is null.
						if (supportedLanguages.Count > 1)
						{
                            tArtikelSprache.SetValue("cBeschreibung", ShopTable.CreateSummaryDescription(artikel.LongDescription));
						}
						else
						{
							tArtikelSprache.SetValue("cBeschreibung", artikel.LongDescription ?? String.Empty);
						}
						tArtikelSprache.SetValue("cKurzBeschreibung", artikel.ShortDescription ?? String.Empty);
					
					}
					else
					{
						// Same updates as for language 1; only the variable holding the row
						// position differs.
						try{
                            nMax2Id = tmpKey;
							tArtikelSprache.SeekTo(nMax2Id);
						}catch(Exception) { continue; }
						tArtikelSprache.SetValue("cName", artikel.Title);

						if (supportedLanguages.Count > 1)
						{
                            tArtikelSprache.SetValue("cBeschreibung", ShopTable.CreateSummaryDescription(artikel.LongDescription));
						}
						else
						{
							tArtikelSprache.SetValue("cBeschreibung", artikel.LongDescription ?? String.Empty);
						}
						tArtikelSprache.SetValue("cKurzBeschreibung", artikel.ShortDescription ?? String.Empty);
						continue;
					}
				}

				// insert only is possible if artikel not deleted!
				if(artikel.ArtikelId > 0)
					tArtikelSprache.Insert();
			}
			else{

				// An article with no language rows gets a new row for language 1 with its key
				// columns set by hand.
				if(eintraege == 0)
				{
					tArtikelSprache.AddNew();
					tArtikelSprache.SetValue("kSprache", 1);
                    tArtikelSprache.SetValue("kArtikel", artikel.ArtikelId);
                    tArtikelSprache.SetValue("cName", artikel.Title);
                    tArtikelSprache.SetValue("cBeschreibung", ShopTable.CreateSummaryDescription(artikel.LongDescription));
                    tArtikelSprache.SetValue("cKurzBeschreibung", artikel.ShortDescription ?? String.Empty);
					tArtikelSprache.Insert();
				}else
				{
					// Der Artikel-Primer enthält nur die kArtikel, aber kein kSprache. Dieses muss zusätzlich gesucht werden.	
					long index = tArtikelSprache.Search("kSprache", 1);
					// Moves to the language-1 row found by Search, whose fields are overwritten
					// below.
					tArtikelSprache.SeekTo(index);
					
					tArtikelSprache.SetValue("cName", artikel.Title);
                    tArtikelSprache.SetValue("cBeschreibung", ShopTable.CreateSummaryDescription(artikel.LongDescription));
                    tArtikelSprache.SetValue("cKurzBeschreibung", artikel.ShortDescription ?? String.Empty);
                    tArtikelSprache.Insert();
				}
			}
		}
	}
}
