/*
 * Controller for updating articles during import. It forwards the existence check and the list
 * update to its Model, which must be an NcImportUpdateFilterArtikelModel.
 */
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Framework.Filter.Import;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Artikel.ImportUpdate {
    public abstract class NcImportUpdateFilterArtikelController : NcImportFilterController, NiArtikelImportUpdateFilter {
        public NcImportUpdateFilterArtikelController(NiVorgang pVorgang, NiFilterItem pExportFilter, string pFilterSystem) : base(pVorgang, pExportFilter, pFilterSystem) { }

        public virtual bool ArtikelVorhanden(NiToArtikel pToArtikel) {
            // With any other model type, the as-cast gives null and the call throws
            // NullReferenceException. The same holds for ArtikelUpdaten.
            return (Model as NcImportUpdateFilterArtikelModel).ArtikelVorhanden(pToArtikel);
        }

        public virtual List<NiToArtikel> ArtikelUpdaten(List<NiToArtikel> pArtikelTos) {
            return (Model as NcImportUpdateFilterArtikelModel).ArtikelUpdaten(pArtikelTos);
        }
    }
}
