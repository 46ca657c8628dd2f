using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Filter.Freifelder;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Import;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Filter.Artikel.Import;

namespace GalmeVio.Filter.Artikel.Export
{
    /// <summary>
    /// Die Basisklasse für die ExportArtikel-Filter.
    /// </summary>
    public abstract class NcExportFilterArtikelController : NcExportFilterController, NiArtikelExportFilter
    {
        /// <summary>
        /// Fetch and transfer tasks of the current run that have not finished, so the operation
        /// ends once, when the last of them is done.
        /// </summary>
        private int mOffeneSchritte;
        /// <summary>
        /// Filled once in FreifelderFuellen; stays null until Initialisierung has run.
        /// </summary>
        private List<NiFreifeldInfo> mFreifelder;

        /// <summary>
        /// Gibt die Hersteller zurück.
        /// </summary>
        public virtual List<NiHersteller> Hersteller
        {
            get
            {
                // Returned list comes straight from the export interface item, so changes to it
                // affect the source.
                return Vorgang.ExportInterfaceItem.Hersteller;
            }
        }

        /// <summary>
        /// Gibt die Lieferanten zurück.
        /// </summary>
        public virtual List<NiLieferant> Lieferanten
        {
            get
            {
                return Vorgang.ExportInterfaceItem.Lieferanten;
            }
        }

        /// <summary>
        /// Gibt die Verpackungseinheiten zurück.
        /// </summary>
        public virtual List<NiEinheit> Verpackungseinheiten
        {
            get
            {
                // Returns a new empty list on every call; subclasses override to supply values.
                return new List<NiEinheit>();
            }
        }

        /// <summary>
        /// Gibt die Artikelkategorien zurück.
        /// </summary>
        public virtual List<NiArtikelKategorie> ArtikelKategorien
        {
            get
            {
                return Vorgang.ExportInterfaceItem.ArtikelKategorien;
            }
        }

        /// <summary>
        /// Gibt die ZugriffsArt für Bilder zurück.
        /// </summary>
        public virtual NeBildZugriffsArt BilderZugriffsArt
        {
            get
            {
                return NeBildZugriffsArt.Alle;
            }
        }

        /// <summary>
        /// Gibt die Lieferzeiten zurück.
        /// </summary>
        public virtual List<NiLieferzeit> Lieferzeiten
        {
            get
            {
                return new List<NiLieferzeit>();
            }
        }

        /// <summary>
        /// Gibt die Freifelder zurück.
        /// </summary>
        public virtual List<NiFreifeldInfo> Freifelder
        {
            get
            {
                return mFreifelder;
            }
        }

        /// <summary>
        /// Gibt die Artikelstati zurück.
        /// </summary>
        public virtual List<NiStatus> ArtikelStati
        {
            get
            {
                return new List<NiStatus>();
            }
        }


        /// <summary>
        /// Gibt die Einheiten zurück.
        /// </summary>
        public virtual List<NiEinheit> Einheiten
        {
            get
            {
                return Vorgang.ExportInterfaceItem.Einheiten;
            }
        }

        // Konstruktoren
        public NcExportFilterArtikelController(NiVorgang pVorgang, bool pAutomatisiert)
            : base(pVorgang, pAutomatisiert)
        {
        }

        /// <summary>
        /// Only wired up in automated mode, so fetched products go straight to transfer without
        /// user selection.
        /// </summary>
        private void ModelArtikelAbgerufenEventHandler(List<NiToArtikel> pArtikelTos)
        {
            ArtikelUebertragen(pArtikelTos);
        }

        /// <summary>
        /// Initialisiert den Filter.
        /// </summary>
        public override void Initialisierung()
        {
            // Events must be registered before any fetch starts, or an automated fetch would not
            // trigger a transfer.
            EventsRegistrieren();
            FreifelderFuellen();
        }

        /// <summary>
        /// Registriert die Events.
        /// </summary>
        private void EventsRegistrieren()
        {
            // Manual mode reacts to the view's buttons; automated mode has no view and chains
            // fetch to transfer through the model event.
            if (!Automatisiert)
            {
                ((NcExportFilterArtikelView)View).ArtikelAbrufenEvent += ArtikelAbrufen;
                ((NcExportFilterArtikelView)View).ArtikelUebertragenEvent += ArtikelUebertragen;
            }
            else
            {
                (Model as NcExportFilterArtikelModel).ArtikelAbgerufenEvent += ModelArtikelAbgerufenEventHandler;
            }
        }

        /// <summary>
        /// One entry per field type: date, number and text.
        /// </summary>
        private void FreifelderFuellen()
        {
            mFreifelder = new List<NiFreifeldInfo>();
            mFreifelder.Add(new NcFreifeldInfo(NeFreifeldTyp.Datum, Vorgang));
            mFreifelder.Add(new NcFreifeldInfo(NeFreifeldTyp.Zahl, Vorgang));
            mFreifelder.Add(new NcFreifeldInfo(NeFreifeldTyp.Text, Vorgang));
        }

        /// <summary>
        /// Ruft die Artikel aus der Quelle ab.
        /// </summary>
        /// <param name="pFilterwerte">Die Filterwerte.</param>
        public void ArtikelAbrufen(Dictionary<string, string> pFilterwerte)
        {

            NiTaskGroup tTaskGroup = null;
            // Reset so that a fetch with no following transfer ends the operation in its own
            // finally block; the fetch itself counts as one open step.
            mOffeneSchritte = 1;
            if (Automatisiert)
            {
                tTaskGroup = AutomatischeFilterTaskGroup;
            }
            else
            {
                tTaskGroup = ManuelleFilterTaskGroup;
            }
            // The task name combines operation kind, source and target interface, group and item
            // names, separated by '*' and '->'.
            Task = tTaskGroup.QueTask(string.Format("{0}Abrufen:{1}*{2}*{3}->{4}*{5}*{6}", VorgangsArt, ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ExportInterfaceItem.Name, ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ImportInterfaceItem.Name), delegate(object pParameter)
            {
                ImportFilterItem.FortschrittsMeldung += StatusGeaendert;
                LoggingGruppeAnlegen(NeVorgangStatus.AbrufenGestartet);
                try
                {
                    ((ImportFilterItem as NiArtikelImportFilter) as NiImportFilterItem).AktionStarten();
                    (Model as NcExportFilterArtikelModel).ArtikelAbrufen(pFilterwerte);
                    ((ImportFilterItem as NiArtikelImportFilter) as NiImportFilterItem).AktionBeenden();
                }
                catch (Exception tException)
                {
                    // A ThreadAbortException from cancelling the task is swallowed; any other
                    // exception is rethrown.
                    if (!(tException is System.Threading.ThreadAbortException))
                    {
                        throw tException;
                    }
                }
                finally
                {
                    // In automated mode the model event queues the transfer during the fetch,
                    // which counts it in mOffeneSchritte; then the last transfer task ends the
                    // operation instead.
                    if (System.Threading.Interlocked.Decrement(ref mOffeneSchritte) <= 0)
                    {
                        VorgangBeendet();
                    }
                    LoggingGruppeAbschliessen(NeVorgangStatus.AbrufenBeendet);
                    // Unsubscribed in finally so repeated fetches do not stack progress handlers.
                    ImportFilterItem.FortschrittsMeldung -= StatusGeaendert;
                    if (View != null)
                    {
                        View.StatusAnzeigeBeenden();
                    }
                }
                return null;

            });
        }

        /// <summary>
        /// Überträgt die Artikel in den Empfänger.
        /// </summary>
        /// <param name="pArtikelTos">Die gewählten Artikel.</param>
        public void ArtikelUebertragen(List<NiToArtikel> pArtikelTos)
        {

            NiTaskGroup tTaskGroup = null;
            // Set before queueing so a fetch task still finishing sees the transfer pending and
            // does not end the operation.
            System.Threading.Interlocked.Increment(ref mOffeneSchritte);
            if (Automatisiert)
            {
                tTaskGroup = AutomatischeFilterTaskGroup;
            }
            else
            {
                tTaskGroup = ManuelleFilterTaskGroup;
            }
            Task = tTaskGroup.QueTask(string.Format("{0}Übertragen:{1}*{2}*{3}->{4}*{5}*{6}", VorgangsArt, ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ExportInterfaceItem.Name, ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ImportInterfaceItem.Name), delegate(object pParameter)
            {
                if (View != null)
                {
                    View.StatusTextAnzeigen(Texte.ID_11);
                }
                ImportFilterItem.FortschrittsMeldung += StatusGeaendert;
                LoggingGruppeAnlegen(NeVorgangStatus.UebertragenGestartet);
                try
                {
                    // A null or empty list is skipped, but the operation is still ended and logged
                    // as finished.
                    if (pArtikelTos != null && pArtikelTos.Count > 0)
                    {
                        ArtikelImportieren(pArtikelTos);
                    }
                }
                finally
                {
                    // Counted down in finally so the operation ends even if the import threw.
                    if (System.Threading.Interlocked.Decrement(ref mOffeneSchritte) <= 0)
                    {
                        VorgangBeendet();
                    }
                    LoggingGruppeAbschliessen(NeVorgangStatus.UebertragenBeendet);
                    ImportFilterItem.FortschrittsMeldung -= StatusGeaendert;
                    if (View != null)
                    {
                        View.StatusAnzeigeBeenden();
                    }
                }
                return null;
            });
        }

        /// <summary>
        /// Überträgt die Artikel in den Empfänger.
        /// </summary>
        /// <param name="pArtikel">Die gewählten Artikel</param>
        protected virtual void ArtikelImportieren(List<NiToArtikel> pArtikel)
        {
            // Manual and automated runs each use their own configuration for the transfer objects.
            if (!Automatisiert)
            {
                (Model as NcExportFilterArtikelModel).TkProp.TOsKonfigurieren(pArtikel);
            }
            else
            {
                (Model as NcExportFilterArtikelModel).TkPropAutomatisiert.TOsKonfigurieren(pArtikel);
            }
            List<NiToArtikel> tImportierteArtikel = new List<NiToArtikel>();
            if (pArtikel.Count > 0)
            {
                try
                {
                    // When the licensed quota is exhausted nothing is imported;
                    // tImportierteArtikel stays empty and only the message is shown or logged.
                    if (!NcEnvironment.Rechteverwaltung.ArtikelTransferierenErlaubt(Vorgang))
                    {
                        // The text is filled with the allowed transfer count and a line break.
                        string tAnzahl = string.Format(Texte.ID_12, NcEnvironment.Rechteverwaltung.Kunde.ErlaubteAnzahlArtikeltransfers, Environment.NewLine);
                        if (Automatisiert)
                        {
                            NcEnvironment.Log.Error(Vorgang, Automatisiert, tAnzahl);
                        }
                        else
                        {
                            MessageBox.Show(tAnzahl, Texte.ID_13, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        tImportierteArtikel = (this.ImportFilterItem as NiArtikelImportFilter).ArtikelImportieren(pArtikel);
                    }
                    // The quota is only charged when at least one product was actually imported.
                    if (tImportierteArtikel != null && tImportierteArtikel.Count > 0)
                    {
                        try
                        {
                            NcEnvironment.Rechteverwaltung.ArtikelTransferiert(Vorgang);
                        }
                        catch (NexWarnException tWarnException)
                        {
                            // A warning while recording the transfer is logged but does not stop
                            // the post-processing hooks.
                            NcEnvironment.Log.Warn(Vorgang, tWarnException, Automatisiert, tWarnException.Message);
                        }
                    }
                    // Both hooks run even when nothing was imported, receiving an empty list.
                    ImportierteArtikelWeiterverarbeiten(tImportierteArtikel);
                    ImportierteArtikelWeiterverarbeiten(tImportierteArtikel, pArtikel);
                }
                catch (NexWarnException ex)
                {
                    // Import errors are logged rather than rethrown, so the calling task's finally
                    // still ends the operation.
                    NcEnvironment.Log.Warn(Vorgang, ex, Automatisiert, ex.Message);
                }
                catch (Exception ex)
                {
                    NcEnvironment.Log.Error(Vorgang, ex, Automatisiert, ex.Message);
                }
            }
            if (!Automatisiert)
            {
                // Summary of imported versus requested count, only for manual runs.
                NcEnvironment.Log.Info(Vorgang, null, Automatisiert, Texte.ID_14, tImportierteArtikel.Count, pArtikel.Count);
            }
        }

        /// <summary>
        /// Kann überschrieben werden. Damit wird die Möglichkeit geboten ein Objekt zu bearbeiten nachdem es wieder aus dem Importer zurück ist und somit nur die importierten Artikel zurück geliefert werden.
        /// </summary>
        /// <param name="pImportierteArtikel">Eine List von NiToArtikel welche importiert wurden.</param>
        protected virtual void ImportierteArtikelWeiterverarbeiten( List<NiToArtikel> pImportierteArtikel)
        {

        }

        /// <summary>
        /// Kann überschrieben werden. Damit wird die Möglichkeit geboten ein Objekt zu bearbeiten nachdem es wieder aus dem Importer zurück ist.
        /// Und im Gegensatz zu der Methode ImportierteArtikelWeiterverarbeiten(List<NiToArtikel> pImportierteArtikel) erhalten sie die nicht Importierten, als auch die Importierten Artikel.
        /// </summary>
        /// <param name="pImportierteArtikel">Eine List von NiToArtikel welche importiert wurden.</param>
        /// <param name="pZuImportierendeArtikel">Eine List von  NiToArtikel welche ursprünglich importiert werden sollten.</param>
        protected virtual void ImportierteArtikelWeiterverarbeiten(List<NiToArtikel> pImportierteArtikel, List<NiToArtikel> pZuImportierendeArtikel)
        {

        }

        /// <summary>
        /// Methode welche hilft den Vorgang zu automatisieren.
        /// </summary>
        public override void AutomatisieungStarten()
        {
            // Automation fetches with no filter values, so all products from the source are
            // requested.
            Dictionary<string, string> tFilterWerte = new Dictionary<string, string>();
            ArtikelAbrufen(tFilterWerte);
        }
    }
}
