/*
 * Abstract model base for customer export: subclasses implement KundenAbrufen, and the protected
 * KundenAbgerufen publishes a fetched customer list through KundenAbgerufenEvent. In automated
 * mode the export controller subscribes to that event and queues one transfer task for each list
 * raised.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Filter.Export;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Kunden.Export
{
    public abstract class NcExportFilterKundenModel : NcExportFilterModel
    {
        #region Felder
        #endregion
        #region Events

        public delegate void KundenAbgerufenDelegate(List<NiToKunde> pKundenTos);
        public event KundenAbgerufenDelegate KundenAbgerufenEvent;
        #endregion
        #region Konstruktoren

        public NcExportFilterKundenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }
        #endregion
        #region Eventhandler
        #endregion
        #region Methoden
        public abstract void KundenAbrufen(IDictionary<String, String> pFilterwerte);

        /// <summary>
        /// Does nothing when there are no subscribers; otherwise handlers run one after another on
        /// the calling thread before this returns.
        /// </summary>
        protected void KundenAbgerufen(List<NiToKunde> pKundenTos)
        {
            if (KundenAbgerufenEvent != null)
            {
                KundenAbgerufenEvent(pKundenTos);
            }
        }
        #endregion


    }
}
