/*
 * Order import contract: one method imports a list of NiToBestellung and returns a list, one
 * completes orders, and one checks a single order.
 */
using System.Collections.Generic;

namespace GalmeVio.Filter.Bestellungen.Import
{
  public interface NiBestellungenImportFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
  {
    List<GalmeVio.Common.TOs.NiToBestellung> BestellungenImportieren(
      List<GalmeVio.Common.TOs.NiToBestellung> pTosBestellungen, bool pNurKomplettImportieren);

    /// <summary>
    /// The list is passed by ref, so an implementation may replace the caller's list reference, not
    /// only change its items.
    /// </summary>
    void BestellungenVervollstaendigen(
      ref List<GalmeVio.Common.TOs.NiToBestellung> pTosBestellungen, bool pKundenMuessenVorhandenSein,
      bool pArtikelMuessenVorhandenSein);

    bool BestellungVorhanden(GalmeVio.Common.TOs.NiToBestellung pToBestellung);
  }
}
