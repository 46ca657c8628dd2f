/*
 * Stock import filter whose single method takes a list of NiToArtikel and returns a list of the
 * same type, beside the inherited import members.
 */
using System.Collections.Generic;

namespace GalmeVio.Filter.Bestaende.Import
{
  public interface NiBestaendeImportFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
  {
    List<GalmeVio.Common.TOs.NiToArtikel> BestaendeImportieren(List<GalmeVio.Common.TOs.NiToArtikel> pArtikelTos);
  }
}
