using GalmeVio.Filter;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Interface;
using GalmeVio.Framework.Filter.TKProp;
using GalmeVio.Filter.Import;

namespace GalmeVio.Framework.Filter.Import
{
    /// <summary>
    /// Base model for import filters holding the process and both filter ends; subclasses build the
    /// TkProp.
    /// </summary>
    public abstract class NcImportFilterModel
    {
        #region Eigenschaften
        public NiVorgang Vorgang { get; private set; }

        public NiInterfaceItem ExportInterfaceItem
        {
            get { return Vorgang.ExportInterfaceItem; }
        }

        public NiInterfaceItem ImportInterfaceItem
        {
            get { return Vorgang.ImportInterfaceItem; }
        }

        public NiFilterItem ExportFilter { get; private set; }
        public NiFilterItem ImportFilter { get; private set; }

        /// <summary>
        /// Without an export filter the import is never treated as automated.
        /// </summary>
        public bool Automatisiert
        {
            get { return ExportFilter != null && ExportFilter.Automatisiert; }
        }
        #endregion

        #region FortschrittsMeldungEventHandler

        /// <summary>
        /// Event für Fortschritsmeldung im Aufrufer das verwendet werden möchte.
        /// </summary>
        internal event NdFortschrittsMeldung FortschrittsMeldungEvent;

        #endregion
        #region Konstruktor

        /// <param name="pVorgang">Aktuelle Vorgang</param>
        /// <param name="pImportFilter">Der Import-Filter</param>
        /// <param name="pExportFilter">Der Export-Filter</param>
        public NcImportFilterModel(NiVorgang pVorgang, NiFilterItem pImportFilter, NiFilterItem pExportFilter)
        {
            Vorgang = pVorgang;
            ExportFilter = pExportFilter;
            ImportFilter = pImportFilter;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Progress is reported only if the controller has subscribed; otherwise it is ignored.
        /// </summary>
        protected void FortschrittMelden(string pMeldung)
        {
            if (FortschrittsMeldungEvent != null)
            {
                FortschrittsMeldungEvent(pMeldung);
            }
        }

        /// <summary>
        /// Hierin enthalten sind alle Aktionen, die beim Starten des Exports durchgeführt werden sollen
        /// </summary>
        public virtual void AktionStarten()
        {
        }

        /// <summary>
        /// Hierin enthalten sind alle Aktionen, die Aktionen von AktionStarten rückgängig zu machen
        /// </summary>
        public virtual void AktionBeenden()
        {
        }

        public abstract void TkPropErstellen(ref NiTkProp pTkProp);
        #endregion
    }
}
