/*
 * Holds what a filter model needs for one Vorgang: the export and import filter items, the
 * automation flag and two TK property sets built on demand through the TKPropErstellen factory
 * that derived models override. Status changes are passed on to subscribers of
 * StatusGeaendertEvent.
 */
#region
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter.Artikel;
using GalmeVio.Filter.Artikel.Export;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Filter.TKProp;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Filter.Artikel.ExportUpdate;
using GalmeVio.Interface;
#endregion
namespace GalmeVio.Filter.Export
    {
    public abstract class NcExportFilterModel
        {
        private NiFilterItem mExportFilter;
        private NiFilterItem mImportFilter;

        private NiVorgang mVorgang;

        private bool mAutomatisiert;

        private NcTkProp mTkProp;
        private NcTkProp mTkPropAutomatisiert;

        public delegate void NdStatusGeaendert( string pStatusText, string pStatusTitel );
        public event NdStatusGeaendert StatusGeaendertEvent;

        protected bool Automatisiert
            {
            get { return mAutomatisiert; }
            set { mAutomatisiert = value; }
            }

        /// <summary>
        /// With the base factory returning null the property stays null; a null result is not kept
        /// as created, so the factory is asked again on each access until it returns an object.
        /// </summary>
        public NcTkProp TkProp
            {
            get
                {
                if( mTkProp == null )
                    {
                    mTkProp = TKPropErstellen( "" );
                    }

                return mTkProp;
                }
            }

        /// <summary>
        /// The automated set is created with the export process's VorgangsArt name as prefix and
        /// loads its settings once, right after creation; ExportFilter must implement
        /// NiExportFilterItem, as the as cast otherwise yields null. The article update controller
        /// uses this set in automated mode and TkProp in manual mode.
        /// </summary>
        public NcTkProp TkPropAutomatisiert
            {
            get
                {
                if( mTkPropAutomatisiert == null )
                    {
                    mTkPropAutomatisiert = TKPropErstellen( ( ExportFilter as NiExportFilterItem ).Vorgang.VorgangsArt.ToString() );
                    mTkPropAutomatisiert.EinstellungenLaden( false );
                    }

                return mTkPropAutomatisiert;
                }
            }

        public NiInterfaceItem ExportInterfaceItem
            {
            get { return mVorgang.ExportInterfaceItem; }
            }

        public NiInterfaceItem ImportInterfaceItem
            {
            get { return mVorgang.ImportInterfaceItem; }
            }

        public NiFilterItem ExportFilter
            {
            get { return mExportFilter; }
            }

        public NiFilterItem ImportFilter
            {
            get { return mImportFilter; }
            }

        public NiVorgang Vorgang
            {
            get { return mVorgang; }
            }

        public NcExportFilterModel( NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert )
            {
            mExportFilter = pExportFilter;
            mImportFilter = pImportFilter;
            mVorgang = pVorgang;

            mAutomatisiert = pAutomatisiert;
            }

        protected void StatusGeaendert( string pStatusText, string pStatusTitel )
            {
            if( StatusGeaendertEvent != null )
                {
                StatusGeaendertEvent( pStatusText, pStatusTitel );
                }
            }

        /// <summary>
        /// Passes a null title, so subscribers get only the text.
        /// </summary>
        protected void StatusGeaendert( string pStatusText )
            {
            StatusGeaendert( pStatusText, null );
            }

        /// <summary>
        /// Returns null here; derived models override it to supply the TK property set for the
        /// given prefix, an empty prefix for manual use.
        /// </summary>
        protected virtual NcTkProp TKPropErstellen( string pPrefix )
            {
            return null;
            }
        }
    }
