/*
 * Booking import contract working on IList of NiToBuchung: a bulk import with a flag, order
 * assignment either automatically per booking or manually for a list given a parent Windows Forms
 * Control, and a per-booking check.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVio.Filter.Buchungen.Import
{
  public interface NiBuchungenImportFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
  {
    IList<GalmeVio.Common.TOs.NiToBuchung> BuchungenImportieren(
      IList<GalmeVio.Common.TOs.NiToBuchung> pTosBuchungen, bool pNurKomplettImportieren);

    void AuftragAutomatischZuordnen(GalmeVio.Common.TOs.NiToBuchung pBuchung);
    void AuftraegeManuellZuordnen(IList<GalmeVio.Common.TOs.NiToBuchung> pBuchungen, Control pParentControl);
    bool BuchungBereitsGebucht(GalmeVio.Common.TOs.NiToBuchung pBuchung);
  }
}
