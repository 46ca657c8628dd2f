/*
 * Customer import contract: KundenImportieren takes a list of NiToKunde and returns nothing, and
 * KundeVorhanden checks one customer.
 */
using System.Collections.Generic;

namespace GalmeVio.Filter.Kunden.Import
{
  public interface NiKundenImportFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
  {
    void KundenImportieren(List<GalmeVio.Common.TOs.NiToKunde> pKundenTos);
    bool KundeVorhanden(GalmeVio.Common.TOs.NiToKunde pToKunde);
  }
}
