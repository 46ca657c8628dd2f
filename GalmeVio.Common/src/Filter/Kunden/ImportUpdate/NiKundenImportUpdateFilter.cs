/*
 * Customer import-update contract with a list update that returns nothing and two KundeVorhanden
 * overloads, one taking the KundenNr string and one a NiToKunde.
 */
using System.Collections.Generic;

namespace GalmeVio.Filter.Kunden.ImportUpdate
{
  public interface NiKundenImportUpdateFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
  {
    bool KundeVorhanden(string KundenNr);
    void KundenAktuallisieren(List<GalmeVio.Common.TOs.NiToKunde> pKundenTos);
    bool KundeVorhanden(GalmeVio.Common.TOs.NiToKunde pToKunde);
  }
}
