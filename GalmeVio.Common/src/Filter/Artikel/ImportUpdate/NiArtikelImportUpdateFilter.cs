/*
 * Article import-update contract: ArtikelUpdaten takes a list of NiToArtikel and returns one of
 * the same type, and ArtikelVorhanden gives a yes/no answer per article.
 */
using System.Collections.Generic;

namespace GalmeVio.Filter.Artikel.ImportUpdate
{
  public interface NiArtikelImportUpdateFilter : GalmeVio.Filter.Import.NiImportFilterItem, NiFilterItem
  {
    List<GalmeVio.Common.TOs.NiToArtikel> ArtikelUpdaten(System.Collections.Generic.List<GalmeVio.Common.TOs.NiToArtikel> pArtikelTos);
    bool ArtikelVorhanden(GalmeVio.Common.TOs.NiToArtikel pToArtikel);
  }
}
