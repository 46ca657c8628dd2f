/*
 * Article export filter that extends NiFilterItem with getters only: a name, several lists of
 * reference entries such as manufacturers, units, categories and statuses, free-field infos, and
 * one image access setting.
 */
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Filter.Artikel.Export
{
  public interface NiArtikelExportFilter: NiFilterItem
  {
    string Name { get; }
    List<NiHersteller> Hersteller { get; }
    List<NiLieferant> Lieferanten { get; }
    List<NiEinheit> Verpackungseinheiten { get; }
    List<NiArtikelKategorie> ArtikelKategorien { get; }
    NeBildZugriffsArt BilderZugriffsArt { get; }
    List<NiLieferzeit> Lieferzeiten { get; }
    List<GalmeVio.Framework.Filter.Freifelder.NiFreifeldInfo> Freifelder { get; }
    List<NiStatus> ArtikelStati { get; }
    List<NiEinheit> Einheiten { get; }
  }


}
