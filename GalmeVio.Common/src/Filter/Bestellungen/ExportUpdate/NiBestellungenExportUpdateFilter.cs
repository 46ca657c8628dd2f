/*
 * Order export-update filter with the same lookup lists as the export filter minus customer
 * groups, and only the Windows Forms overload for asking the user.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVio.Filter.Bestellungen.ExportUpdate
{
  public interface NiBestellungenExportUpdateFilter : NiFilterItem
  {
    string Name { get; }
    List<NiVersandart> Versandarten { get; }
    List<NiZahlungsart> Zahlungsarten { get; }
    List<NiSteuersatz> Steuersaetze { get; }
    List<NiGebuehr> Gebuehren { get; }
    List<NiGutschrift> Gutschriften { get; }
    List<NiZahlungsKondition> ZahlungsKonditionen { get; }

    System.Windows.Forms.DialogResult AbfrageAusfuehren(string pText, string pTitel, System.Windows.Forms.MessageBoxButtons pButtons, System.Windows.Forms.MessageBoxIcon pIcon, System.Windows.Forms.MessageBoxDefaultButton pStandardButton);
  }
}
