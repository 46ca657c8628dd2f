/*
 * Abstract model for updating existing articles on import. Subclasses implement the existence
 * check, and an update of a list of articles that returns a list.
 * NcImportUpdateFilterArtikelController reaches both through its Model property.
 */
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Framework.Filter.Import;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Artikel.ImportUpdate {
    public abstract class NcImportUpdateFilterArtikelModel : NcImportFilterModel {
        #region Konstruktor
        public NcImportUpdateFilterArtikelModel(NiVorgang pVorgang, NiFilterItem pImportFilter, NiFilterItem pExportFilter) : base(pVorgang, pImportFilter, pExportFilter) { }
        #endregion

        public abstract bool ArtikelVorhanden(NiToArtikel pToArtikel);
        public abstract List<NiToArtikel> ArtikelUpdaten(List<NiToArtikel> pArtikelTos);
    }
}
