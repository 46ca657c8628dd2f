/*
 * Order import-update contract that takes a list of imported NiToBestellung, returns a list of the
 * same type, and offers a per-order yes/no check.
 */
using System.Collections.Generic;

namespace GalmeVio.Filter.Bestellungen.ImportUpdate
{
  public interface NiBestellungenImportUpdateFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
  {
    List<GalmeVio.Common.TOs.NiToBestellung> BestellungenAktuallisieren(List<GalmeVio.Common.TOs.NiToBestellung> pImportierteBestellungen);
    bool BestellungVorhanden(GalmeVio.Common.TOs.NiToBestellung pBestellung);
  }
}
