/*
 * Article export-update filter offering only getters: a name, reference lists such as categories,
 * suppliers and statuses, and an image access setting, but neither free fields nor a separate
 * Einheiten list.
 */
using System.Collections.Generic;

namespace GalmeVio.Filter.Artikel.ExportUpdate
{
  public interface NiArtikelExportUpdateFilter : NiFilterItem
  {
    string Name { get; }
    List<NiHersteller> Hersteller { get; }
    List<NiArtikelKategorie> ArtikelKategorien { get; }
    List<NiLieferant> Lieferanten { get; }
    List<NiEinheit> Verpackungseinheiten { get; }
    List<NiLieferzeit> Lieferzeiten { get; }
    List<NiStatus> ArtikelStati { get; }
    GalmeVio.Common.Enumerations.NeBildZugriffsArt BilderZugriffsArt { get; }
  }
}
