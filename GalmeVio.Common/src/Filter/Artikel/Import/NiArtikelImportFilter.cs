/*
 * Article import contract: ArtikelImportieren takes a list of NiToArtikel and returns a list of
 * the same type, and ArtikelVorhanden answers yes or no for one article.
 */
using System.Collections.Generic;

namespace GalmeVio.Filter.Artikel.Import
{
  public interface NiArtikelImportFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
  {
    List<GalmeVio.Common.TOs.NiToArtikel> ArtikelImportieren(List<GalmeVio.Common.TOs.NiToArtikel> pArtikelTos);
    bool ArtikelVorhanden(GalmeVio.Common.TOs.NiToArtikel pToArtikel);
  }
}
