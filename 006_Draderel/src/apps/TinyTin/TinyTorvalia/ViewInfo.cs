/*
 * Fills a read-only wizard page, once in the constructor, from the shared FormTorvalia.LabelInfo:
 * carrier logo, shipping method, an optional cash-on-delivery amount, the delivery-note and parcel
 * hints, and a multi-line delivery address. The address text is built line by line, and any part
 * whose value has no content is skipped. The two hint text boxes are made to look like plain text
 * by hiding their caret on focus. The Next button hands control back to FormTorvalia.
 */
using Draderel.Utils;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Draderel.Torvalia.Properties;


namespace Draderel.Torvalia
{
  public partial class ViewInfo : Views.BaseWizardPage
  {
    /// <summary>
    /// User-32-Dll
    /// </summary>
    [DllImport("USER32.DLL")]
    static extern bool HideCaret(System.IntPtr hWnd);

    public ViewInfo()
    {
      // Must run first: it creates the controls that the rest of the constructor writes to.
      InitializeComponent();

      // The data is read only here, so later changes to LabelInfo do not reach an open page.
      LabelInfo info = FormTorvalia.LabelInfo;

      // Logistiker
      this.picLogistiker.Image = info.Logistiker.Logo;
      // Versandart
      this.lblVersandart.Text = info.Versandart;
      // Nachnahme
      if (info.IsNachnahme)
      {
        // Value and currency are joined by one space; the label and the icon stay hidden unless
        // IsNachnahme is set.
        this.lblNN.Text = string.Format("{0} {1}", info.NachnahmeWert, info.NachnahmeWaehrung);
        this.lblNN.Visible = true;
        this.picNN.Visible = true;
      }
      // Hinwies Lieferschein
      this.txbHinweisLieferschein.Text = info.HinweisLieferschein;
      // Hinweis Paket
      this.txbHinweisPaket.Text = info.HinweisPaket;

      // Overrides the designer's Control back colour of the delivery-note box, so both hint boxes
      // look the same.
      this.txbHinweisLieferschein.BackColor = Color.White;
      this.txbHinweisLieferschein.ForeColor = Color.Black;
      this.txbHinweisPaket.BackColor = Color.White;
      this.txbHinweisPaket.ForeColor = Color.Black;

      // Lieferanschrift
      StringBuilder lieferanschrift = new StringBuilder();

      if (info.Lieferanschrift.Firma.HasContent())
      {
        lieferanschrift.AppendLine(info.Lieferanschrift.Firma);
      }
      if (info.Lieferanschrift.FirmenZusatz.HasContent())
      {
        lieferanschrift.AppendLine(info.Lieferanschrift.FirmenZusatz);
      }
      // Name
      string name = string.Empty;
      if (info.Lieferanschrift.Anrede.HasContent())
      {
        name = info.Lieferanschrift.Anrede;
      }
      if (info.Lieferanschrift.Titel.HasContent())
      {
        // A space is inserted only if something came before, so with no salutation, title "Dr."
        // and last name "X" the line reads "Dr. X", with no leading space.
        name += string.Format("{0}{1}", (name.HasContent() ? " " : string.Empty), info.Lieferanschrift.Titel);
      }
      if (info.Lieferanschrift.Vorname.HasContent())
      {
        name += string.Format("{0}{1}", (name.HasContent() ? " " : string.Empty), info.Lieferanschrift.Vorname);
      }
      if (info.Lieferanschrift.Nachname.HasContent())
      {
        name += string.Format("{0}{1}", (name.HasContent() ? " " : string.Empty), info.Lieferanschrift.Nachname);
      }
      if (name.HasContent())
      {
        lieferanschrift.AppendLine(name);
      }
      if (info.Lieferanschrift.Zhd.HasContent())
      {
        lieferanschrift.AppendLine(info.Lieferanschrift.Zhd);
      }
      // Straße
      if (info.Lieferanschrift.Adresse.Straße.HasContent())
      {
        // The house number is used only together with a street; a house number without a street is
        // dropped.
        string strasse = info.Lieferanschrift.Adresse.Straße;
        if (info.Lieferanschrift.Adresse.Hausnummer.HasContent())
        {
          strasse += " " + info.Lieferanschrift.Adresse.Hausnummer;
        }
        lieferanschrift.AppendLine(strasse);
      }
      if (info.Lieferanschrift.Adresse.Anmerkung.HasContent())
      {
        lieferanschrift.AppendLine(info.Lieferanschrift.Adresse.Anmerkung);
      }
      // Ort
      string ort = string.Empty;
      if (info.Lieferanschrift.Adresse.PLZ.HasContent())
      {
        ort = info.Lieferanschrift.Adresse.PLZ;
      }
      if (info.Lieferanschrift.Adresse.Ort.HasContent())
      {
        // Postcode "12345" with an empty town gives just "12345".
        ort += string.Format("{0}{1}", (ort.HasContent() ? " " : string.Empty), info.Lieferanschrift.Adresse.Ort);
      }
      if (ort.HasContent())
      {
        lieferanschrift.AppendLine(ort);
      }
      if (info.Lieferanschrift.Adresse.Bundesland.HasContent())
      {
        lieferanschrift.AppendLine(info.Lieferanschrift.Adresse.Bundesland);
      }
      if (info.Lieferanschrift.Adresse.Land.Deutsch.HasContent())
      {
        lieferanschrift.AppendLine(info.Lieferanschrift.Adresse.Land.Deutsch);
      }
      if (info.Lieferanschrift.Email.HasContent())
      {
        // Contact entries get a label prefix so they can be told apart from address lines.
        lieferanschrift.AppendLine("E-Mail: " + info.Lieferanschrift.Email);
      }
      if (info.Lieferanschrift.Telefon.HasContent())
      {
        lieferanschrift.AppendLine("Telefon: " + info.Lieferanschrift.Telefon);
      }
      if (info.Lieferanschrift.Mobil.HasContent())
      {
        lieferanschrift.AppendLine("Mobil: " + info.Lieferanschrift.Mobil);
      }
      if (info.Lieferanschrift.Fax.HasContent())
      {
        lieferanschrift.AppendLine("Fax: " + info.Lieferanschrift.Fax);
      }

      // AppendLine leaves a trailing line break after the last line.
      this.lblLieferanschrift.Text = lieferanschrift.ToString();

      // Textboxen initialisieren (Cursor entfernen)
      this.txbHinweisLieferschein.GotFocus += this.TextBoxGotFocus;
      // Arrow cursor and no visible selection keep the read-only boxes from looking editable.
      this.txbHinweisLieferschein.Cursor = Cursors.Arrow;
      this.txbHinweisLieferschein.HideSelection = true;
      this.txbHinweisLieferschein.SelectionLength = 0;

      this.txbHinweisPaket.GotFocus += this.TextBoxGotFocus;
      this.txbHinweisPaket.Cursor = Cursors.Arrow;
      this.txbHinweisPaket.HideSelection = true;
      this.txbHinweisPaket.SelectionLength = 0;

      // The designer hides both groups; they are shown here even when a hint is empty.
      this.grpHinweisLieferschein.Visible = true;
      this.grpHinweisPaket.Visible = true;
    }

    /// <summary>
    /// Cursor bei Fokus ausblenden
    /// </summary>
    private void TextBoxGotFocus(object sender, EventArgs args)
    {
      // Passes the page's own window handle to the Win32 call.
      HideCaret(this.Handle);
    }

    /// <summary>
    /// Klick auf den Next-Button
    /// </summary>
    private void btnNext_Click(object sender, EventArgs e)
    {
        // Runs before SkipPage, so the flag is already set when the next page comes up.
        FormTorvalia.SetShouldWeight();
        FormTorvalia.SkipPage();
    }
  }
}
