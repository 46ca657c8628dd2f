/*
 * Base controller for import filters. It stores the process, the export filter and a filter-system
 * name, and forwards the start, end and TkProp-creation steps to a separately assigned
 * NcImportFilterModel. Progress messages raised by the model are passed on to subscribers of the
 * controller's FortschrittsMeldung event. Interface items are read from the process on each access
 * and are not stored. Two dictionaries map keys to NdItemEinstellungErzeugen delegates for
 * item-related settings; they start empty and callers fill them through the returned references.
 */
using System.Collections.Generic;
using GalmeVio.Filter;
using GalmeVio.Filter.Import;
using GalmeVio.Interface;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Filter.TKProp;

namespace GalmeVio.Framework.Filter.Import
{
    public class NcImportFilterController : NiImportFilterItem, NiFilterItem
    {
        #region Eigenschaften

        public string FilterSystem { get; private set; }

        private Dictionary<string, NdItemEinstellungErzeugen> mItemBezogeneEinstellungen = new Dictionary<string, NdItemEinstellungErzeugen>();
        public Dictionary<string, NdItemEinstellungErzeugen> ItemBezogeneEinstellungen
        {
            get { return mItemBezogeneEinstellungen; }
        }

        private Dictionary<string, NdItemEinstellungErzeugen> mAllgemeineItemBezogeneEinstellungen = new Dictionary<string, NdItemEinstellungErzeugen>();
        public Dictionary<string, NdItemEinstellungErzeugen> AllgemeineItemBezogeneEinstellungen
        {
            get { return mAllgemeineItemBezogeneEinstellungen; }
        }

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

        public NcImportFilterModel Model { get; set; }

        public bool Automatisiert
        {
            // False when no export filter was passed; otherwise whatever the export filter
            // reports.
            get { return ExportFilter != null && ExportFilter.Automatisiert; }
        }
        #endregion

        #region FortschrittsMeldungEventHandler

        /// <summary>
        /// Event für Fortschritsmeldung im Aufrufer das verwendet werden möchte.
        /// </summary>
        public event NdFortschrittsMeldung FortschrittsMeldung;

        #endregion

        #region Konstruktor
        public NcImportFilterController(NiVorgang pVorgang, NiFilterItem pExportFilter, string pFilterSystem)
        {
            FilterSystem = pFilterSystem;
            Vorgang = pVorgang;
            ExportFilter = pExportFilter;
            // Runs last, after the fields are set. Its base version subscribes to Model, so an
            // override must assign Model before calling that base body, or the subscription throws
            // NullReferenceException.
            Initialisierung();
        }
        #endregion

        #region Methoden

        private void FortschrittsMeldungEventHandler(string pMeldung)
        {
            // Without subscribers, the model's message is dropped.
            if (FortschrittsMeldung != null)
            {
                FortschrittsMeldung(pMeldung);
            }
        }

        /// <summary>
        /// Hierin enthalten sind alle Aktionen, die beim Starten des Exports durchgeführt werden sollen
        /// </summary>
        public virtual void AktionStarten()
        {
            // Model must be set here, because each forwarding method dereferences it directly.
            Model.AktionStarten();
        }

        /// <summary>
        /// Hierin enthalten sind alle Aktionen, die Aktionen von AktionStarten rückgängig zu machen
        /// </summary>
        public virtual void AktionBeenden()
        {
            Model.AktionBeenden();
        }

        /// <summary>
        /// Bestimmung der Klassenweiten Filterbezogenen Systeme und Datenketten
        /// Sowie registrierung "einfacher" Events
        /// </summary>
        protected virtual void Initialisierung()
        {
            Model.FortschrittsMeldungEvent += FortschrittsMeldungEventHandler;
        }

        /// <summary>
        /// erstellt mittels der ImportController die TkProp 
        /// </summary>
        public void TkPropErstellen(ref NiTkProp pTkProp)
        {
            // ref lets the model replace the caller's TkProp object, not only fill it.
            Model.TkPropErstellen(ref pTkProp);
        }

        #endregion
    }
}
