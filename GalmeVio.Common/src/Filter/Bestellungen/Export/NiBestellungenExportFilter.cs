/*
 * Order export filter that exposes read-only lists of lookup entries (shipping and payment types,
 * tax rates, fees, credits, payment terms and customer groups) and two overloads for putting a
 * question to the user.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog;

namespace GalmeVio.Filter.Bestellungen.Export
{
  public interface NiBestellungenExportFilter : NiFilterItem
  {
    String Name { get; }
    List<NiVersandart> Versandarten { get; }
    List<NiZahlungsart> Zahlungsarten { get; }
    List<NiSteuersatz> Steuersaetze { get; }
    List<NiGebuehr> Gebuehren { get; }
    List<NiGutschrift> Gutschriften { get; }
    List<NiZahlungsKondition> ZahlungsKonditionen { get; }
    List<GalmeVio.Filter.Kunden.NiKundenGruppe> KundenGruppen { get; }

    System.Windows.Forms.DialogResult AbfrageAusfuehren(string pText, string pTitel, System.Windows.Forms.MessageBoxButtons pButtons, System.Windows.Forms.MessageBoxIcon pIcon, System.Windows.Forms.MessageBoxDefaultButton pStandardButton);
    /// <summary>
    /// Unlike the overload above, this one also takes a list of NiControlDefinition options and the
    /// custom dialog's own button and default-button types, and returns NiDialogResult instead of
    /// the Windows Forms DialogResult.
    /// </summary>
    GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog.NiDialogResult AbfrageAusfuehren(string pText, string pTitel, List<NiControlDefinition> pOptions, CustomDialogButtons pButtons, MessageBoxIcon pIcon, CustomDialogDefaultButton pStandardButton);
  }
}
