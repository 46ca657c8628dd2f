/*
 * Abstract base for article export-update filter models that adds no behaviour and passes the
 * process, export and import filters and automation flag straight to its export base.
 */
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter.Artikel;
using GalmeVio.Filter;

namespace GalmeVio.Filter.Artikel.ExportUpdate
{
   public abstract class NcExportUpdateFilterArtikelModel :NcExportBaseFilterArtikelModel
    {

        public NcExportUpdateFilterArtikelModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
           
        }
       
    }
}
