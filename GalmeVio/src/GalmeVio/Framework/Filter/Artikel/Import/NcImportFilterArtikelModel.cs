/*
 * Abstract model for article import. Subclasses decide whether an article already exists in the
 * target and import a list of articles, returning a list. NcImportFilterArtikelController forwards
 * its two calls here through its Model.
 */
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Framework.Filter.Import;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Artikel.Import
{
    public abstract class NcImportFilterArtikelModel : NcImportFilterModel
    {
        #region Konstruktor
        public NcImportFilterArtikelModel(NiVorgang pVorgang, NiFilterItem pImportFilter, NiFilterItem pExportFilter) : base(pVorgang, pImportFilter, pExportFilter)
        {
        }
        #endregion


        public abstract bool ArtikelVorhanden(NiToArtikel pToArtikel);
        public abstract List<NiToArtikel> ArtikelImportieren(List<NiToArtikel> pArtikelTos);
    }
}
