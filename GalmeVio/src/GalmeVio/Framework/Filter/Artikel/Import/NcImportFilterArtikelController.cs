using System.Collections.Generic;
using GalmeVio.Filter;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Filter.Import;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.Filter.Artikel.Import
{
    /// <summary>
    /// Article import controller; its Model must be an NcImportFilterArtikelModel.
    /// </summary>
    public abstract class NcImportFilterArtikelController : NcImportFilterController, NiArtikelImportFilter
    {
        #region Konstruktor

        public NcImportFilterArtikelController(NiVorgang pVorgang, NiFilterItem pExportFilter, string pFilterSystem)
            : base(pVorgang, pExportFilter, pFilterSystem)
        {
        }
        #endregion

        #region NiArtikelImportFilterController_Member

        /// <summary>
        /// Überprüft ob der Artikel im Ziel vorhanden ist bzw. was damit gemacht werden soll. Das ZielArtikelnummer muss gesetzt werden
        /// </summary>
        /// <param name="pToArtikel">Artikel</param>
        public virtual bool ArtikelVorhanden(NiToArtikel pToArtikel)
        {
            // If the Model has another type, the as-cast yields null and this call throws.
            return (Model as NcImportFilterArtikelModel).ArtikelVorhanden(pToArtikel);
        }

        /// <summary>
        /// Importiert die Artikel anhand der geladenen Artikelliste
        /// </summary>
        public virtual System.Collections.Generic.List<NiToArtikel> ArtikelImportieren(System.Collections.Generic.List<NiToArtikel> pArtikelTos)
        {
            // Same type requirement as ArtikelVorhanden.
            return (Model as NcImportFilterArtikelModel).ArtikelImportieren(pArtikelTos);
        }

        #endregion
    }
}
