/*
 * Base model for article exports: a derived model implements ArtikelAbrufen for the given filter
 * values and calls ArtikelAbgerufen to pass fetched article TOs to the subscribers of
 * ArtikelAbgerufenEvent.
 */
#region
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter.Artikel;
using GalmeVio.Filter.Artikel.Export;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
#endregion
namespace GalmeVio.Filter.Artikel
    {
    public abstract class NcExportBaseFilterArtikelModel : NcExportFilterModel
        {
        public abstract void ArtikelAbrufen( IDictionary<string, string> pFilterwerte );

        public delegate void NdArtikelAbgerufen( List<NiToArtikel> pArtikelTos );
        public event NdArtikelAbgerufen ArtikelAbgerufenEvent;

        public NcExportBaseFilterArtikelModel( NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert )
            : base( pVorgang, pExportFilter, pImportFilter, pAutomatisiert )
            {
            }

        /// <summary>
        /// Without a subscriber the event field is null, so the check skips the call instead of
        /// throwing and the fetched TOs are simply not passed on.
        /// </summary>
        protected void ArtikelAbgerufen( List<NiToArtikel> pArtikelTos )
            {
            if( ArtikelAbgerufenEvent != null )
                {
                ArtikelAbgerufenEvent( pArtikelTos );
                }
            }
        }
    }
