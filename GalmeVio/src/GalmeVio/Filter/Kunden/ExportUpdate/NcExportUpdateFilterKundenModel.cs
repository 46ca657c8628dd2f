using System;
using System.Collections.Generic;
using GalmeVio.Filter.Export;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Kunden.ExportUpdate
{
    /// <summary>
    /// Base for models that fetch customers from the source; subclasses implement the fetch and
    /// report results through KundenAbgerufen.
    /// </summary>
    public abstract class NcExportUpdateFilterKundenModel : NcExportFilterModel
    {
        #region Felder
        #endregion
        #region Events

        public delegate void KundenAbgerufenDelegate(List<NiToKunde> pKundenTos);
        public event KundenAbgerufenDelegate KundenAbgerufenEvent;
        #endregion
        #region Konstruktoren

        public NcExportUpdateFilterKundenModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }
        #endregion
        #region Eventhandler
        #endregion
        #region Methoden

        /// <summary>
        /// Runs on the background task; results are delivered by calling KundenAbgerufen, possibly
        /// more than once.
        /// </summary>
        public abstract void KundenAbrufen(IDictionary<String, String> pFilterwerte);

        /// <summary>
        /// The event is raised on the caller's thread, so handlers that touch controls must marshal
        /// to the UI thread themselves.
        /// </summary>
        protected void KundenAbgerufen(List<NiToKunde> pKundenTos)
        {
            // With no subscriber the batch is silently dropped.
            if (KundenAbgerufenEvent != null)
            {
                KundenAbgerufenEvent(pKundenTos);
            }
        }
        #endregion
    }
}
