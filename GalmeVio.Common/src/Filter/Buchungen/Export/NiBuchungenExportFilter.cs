/*
 * Booking export filter adding to NiFilterItem only a read-only Name and two overloads for asking
 * the user a question.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog;

namespace GalmeVio.Filter.Buchungen.Export
{
  public interface NiBuchungenExportFilter : NiFilterItem
  {
    String Name { get; }
    System.Windows.Forms.DialogResult AbfrageAusfuehren(string pText, string pTitel, System.Windows.Forms.MessageBoxButtons pButtons, System.Windows.Forms.MessageBoxIcon pIcon, System.Windows.Forms.MessageBoxDefaultButton pStandardButton);
    /// <summary>
    /// Takes a list of NiControlDefinition options plus the custom dialog's button types and
    /// returns NiDialogResult, where the overload above uses plain Windows Forms types.
    /// </summary>
    GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog.NiDialogResult AbfrageAusfuehren(
      string pText, string pTitel, List<GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog.NiControlDefinition> pOptions, GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog.CustomDialogButtons pButtons, MessageBoxIcon pIcon, GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog.CustomDialogDefaultButton pStandardButton);
  }
}
