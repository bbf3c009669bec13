/*
 * Maps tExportVorlage export templates and sets up the template and folders for the WMS XML
 * export. IsVorlageNeedToAdd tells whether a template is needed. AddVorlage stores the
 * "xml-export" template and returns its new key. SetWmsExportXmlSetting creates the export folders
 * and reports the result in message boxes.
 */
using System;
using System.IO;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Logging;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TExportVorlage : WawiTable
	{
		override public String TableName
		{
			get { return "tExportVorlage"; }
		}

		/// <summary>
		/// The key is generated on insert, through a database procedure, which lets AddVorlage read
		/// PrimaryId after Apply.
		/// </summary>
		override public bool AutoIncrement { get { return true; } }
		override public bool UsePkProcedure { get { return true; } }

		public Int64 Type
		{
			get { return (Int64)GetValue("nType"); }
			set { SetValue("nType", value); }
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

		public String ContentXml
		{
			get { return (String)GetValue("cContentXML"); }
			set { SetValue("cContentXML", value); }
		}

		public String FilenameTemplate
		{
			get { return (String)GetValue("cFilenameTemplate"); }
			set { SetValue("cFilenameTemplate", value); }
		}

		public Int64 ExistingFileAction
		{
			get { return (Int64)GetValue("nExistingFileAction"); }
			set { SetValue("nExistingFileAction", value); }
		}

		

		override protected void RegisterColumns()
		{
            // The column strings carry SQL type declarations next to the names. Apart from the
            // key, each column is flagged NotNull with a default value.
            AddColumn("namePk(kExportVorlage)", TableColumn.Type.PrimaryKey | TableColumn.Type.AutoIncrement | TableColumn.Type.PkDatabaseProcedure);
			AddColumn("nType numeric()", TableColumn.Type.NotNull | TableColumn.Type.DefaultValue);
			AddColumn("cName varchar(255)", TableColumn.Type.NotNull | TableColumn.Type.DefaultValue);
			AddColumn("cBeschreibung varchar(255)", TableColumn.Type.NotNull | TableColumn.Type.DefaultValue);
			AddColumn("cContentXML varchar(6500)", TableColumn.Type.NotNull | TableColumn.Type.DefaultValue);
			AddColumn("cFilenameTemplate varchar(255)", TableColumn.Type.NotNull | TableColumn.Type.DefaultValue);
			AddColumn("nExistingFileAction numeric()", TableColumn.Type.NotNull | TableColumn.Type.DefaultValue);
		}

		/// <summary>
		/// {dirname} and {name} are replaced in SetWmsExportXmlSetting.
		/// </summary>
		public static string WmsExportPfad
		{
			get { return "{dirname}/exportformat/wms/{name}"; }
		}

		/// <summary>
		/// Both branches end in the same test, so the result is true exactly when no template named
		/// "WMS-Exportformat" is found, whether or not "xml-export" exists.
		/// </summary>
		public static bool IsVorlageNeedToAdd(DatabaseConnector wawi)
		{
			TExportVorlage bw = new TExportVorlage ();
			bw.Connect(wawi.Connection);

            long anzVorhanden = bw.Search ("cName", "xml-export");
            long anzVorhanden2 = 0;

			if (anzVorhanden == -1)
			{
				anzVorhanden = bw.Search ("cName", "WMS-Exportformat");
				if (anzVorhanden == -1)
				{
					return true;
				}
			}else
			{
				anzVorhanden2 = bw.Search ("cName", "WMS-Exportformat");
				if (anzVorhanden2 == -1)
				{
					return true;
				}
			}							

			return false;
		}

		/// <summary>
		/// Adds one new template row on every call; the caller must check IsVorlageNeedToAdd first
		/// if it wants only one.
		/// </summary>
		public static Int64 AddVorlage(DatabaseConnector wawi)
		{
			TExportVorlage bw = new TExportVorlage ();
			bw.Connect(wawi.Connection);

			bw.AddNew();
			bw.Type = 3;
			bw.Name = "xml-export";
			bw.Beschreibung = "exported aufträge werden in diesem xml format nach xml/wms_export/auftraege_[datum].xml gespeichert (beruhend auf default-Ordner: %programdir%\\exportformat)";
			// The template text contains placeholders in braces, such as {bestellung.kBestellung},
			// with opening and closing block markers like {auftrag} and {/auftrag}.
			bw.ContentXml = "{auftrag}<auftrag><allgemein><auftragid>{bestellung.kBestellung}</auftragid><auftragnr>{bestellung.cBestellNr}</auftragnr><ext_auf_nr>{bestellung.cHinweis}</ext_auf_nr><auftraggeber>1</auftraggeber><auftragssumme>{bestellung.fGesamtsumme}</auftragssumme><auftragswaehrung>{bestellung.cWaehrung}</auftragswaehrung><auftragart>-</auftragart>{/auftrag}</allgemein>{auftragsposition}<auftragsposition><posnr>{position.nPosNr}</posnr><menge>{position.nAnzahl}</menge><ean>{position.cEan}</ean>{/auftragsposition}</auftragsposition>{kunde}<kunde><kundennr>{kunde.cKundenNr}</kundennr><firma>{kunde.cFirma}</firma>{/kunde}</kunde>{debitor}<debitor><dnr>{debitor.cKundenNr}</dnr><firma>{kunde.cFirma}</firma>{/debitor}</debitor>{frachtstammdaten}<frachtstamm><lager>1</lager><bearbeitung>I</bearbeitung><lieferart>Paket</lieferart><avistieren>N</avistieren><versand>N</versand><nachnahme>N</nachnahme><verpackung>Versandkarton</verpackung>{/frachtstammdaten}</frachtstamm></auftrag>";
			bw.FilenameTemplate = "auftraege_<auftrag.kBestellung>.xml";
			bw.ExistingFileAction = 1;
			bw.Apply();

			// PrimaryId holds the key generated when Apply stored the row.
			return bw.PrimaryId;
		}

		public static void SetWmsExportXmlSetting(Int64 id)
		{
			String datadir;

			// The program folder comes from the Wawi registry setting. When that is empty, the
			// application's base directory is used, with any trailing slash or backslash removed
			// so the template does not get a doubled separator.
			datadir = Configuration.GlComputerName().GetConfigurationSetting(Utils.Common.ConfigurationLocation.Wawi_WinRegistry, "PfadProgramVerzeichnis", null);
			if (String.IsNullOrEmpty(datadir))
				datadir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

			// With datadir "C:\Wawi" this gives "C:\Wawi/exportformat/wms/xml", and the step below
			// adds "/wms_export".
			String exportdir = WmsExportPfad.Replace("{dirname}", datadir).Replace("{name}", "xml");

			if (!Directory.Exists(String.Format(@"{0}", exportdir)))
			{
				try{
					Directory.CreateDirectory(String.Format(@"{0}", exportdir));
				}catch(Exception e)
				{
					GlobalWindow.MessageBox(null, "WMS-Exportformat", "Exception - Export-Ordner '" + exportdir + "' wurde nicht gefunden, kann nicht angelegt werden.\n\nEs kann sich auch um ein Berechtigungsproblem handeln. Starten Sie dazu einmalig als Administrator.", GlobalWindow.MsgBoxBtns.Ok, GlobalWindow.MsgBoxIcon.Question);
					return;
				}
			}

			// The subfolder is created only after its parent exists. Either failure shows a
			// message box and returns before the confirmation message.
			exportdir = String.Format(@"{0}/wms_export", exportdir);

			if (!Directory.Exists(String.Format(@"{0}", exportdir)))
			{
				try{
					Directory.CreateDirectory(String.Format(@"{0}", exportdir));
				}catch(Exception e)
				{
					GlobalWindow.MessageBox(null, "WMS-Exportformat", "Exception - Export-Unterordner '" + exportdir + "' wurde nicht gefunden, kann nicht angelegt werden.\n\nEs kann sich auch um ein Berechtigungsproblem handeln. Starten Sie dazu einmalig als Administrator.", GlobalWindow.MsgBoxBtns.Ok, GlobalWindow.MsgBoxIcon.Question);
					return;
				}
			}

			// Reached only when both folders exist or were created.
			String warnung = "Es wurde eine Exportvorlage mit dem Namen 'xml-export' zum Export nach XML-Setting angelegt!\n\nEs ist das Verzeichnis 'xml/wms_export' im Exportverzeichnis angelegt.";
			GlobalWindow.MessageBox(null, "WMS-Exportformat", warnung, GlobalWindow.MsgBoxBtns.Ok, GlobalWindow.MsgBoxIcon.Question);
		}
	}
}
