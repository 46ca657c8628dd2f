/*
 * Runs an article export update as queued background tasks: a fetch task asks the model for
 * articles, and each transfer task configures a list of article TOs and hands it to the import
 * filter's ArtikelUpdaten. In manual mode the view's fetch and transfer events call the two
 * methods; in automated mode AutomatisieungStarten starts a fetch with no filter values and each
 * ArtikelAbgerufenEvent from the model queues a transfer. The fetch and its transfers share the
 * mOffeneSchritte counter, and the task that brings it to zero raises VorgangBeendet.
 */
#region
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.Filter.ItemGroup;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Framework.GUI.WizardNeu;
using System.Collections.Generic;
using GalmeVio.Filter.Artikel.Import;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Artikel.Export;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Filter.TKProp;
using GalmeVio.Filter.Artikel.ImportUpdate;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter.Import;
using GalmeVio.Filter.Artikel.ExportUpdate;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog;
#endregion
namespace GalmeVio.Filter.Artikel.ExportUpdate
    {
    public abstract class NcExportUpdateFilterArtikelController : NcExportFilterController, NiArtikelExportUpdateFilter
        {
        /// <summary>
        /// Fetch and transfer tasks of the current run that have not finished, so the process is
        /// reported finished once, when the last of them is done.
        /// </summary>
        private int mOffeneSchritte;

        /// <summary>
        /// Manufacturers, suppliers and categories come from the Vorgang's export interface item,
        /// while the getters below that build a new List return an empty list on every call, so
        /// anything a caller adds to that list is lost.
        /// </summary>
        public virtual List<NiHersteller> Hersteller
            {
            get { return Vorgang.ExportInterfaceItem.Hersteller; }
            }

        public virtual List<NiLieferant> Lieferanten
            {
            get { return Vorgang.ExportInterfaceItem.Lieferanten; }
            }

        public virtual List<NiEinheit> Verpackungseinheiten
            {
            get { return new List<NiEinheit>(); }
            }

        public virtual List<NiLieferzeit> Lieferzeiten
            {
            get { return new List<NiLieferzeit>(); }
            }

        public virtual List<NiArtikelKategorie> ArtikelKategorien
            {
            get { return Vorgang.ExportInterfaceItem.ArtikelKategorien; }
            }

        public virtual List<NiStatus> ArtikelStati
            {
            get { return new List<NiStatus>(); }
            }

        public virtual NeBildZugriffsArt BilderZugriffsArt
            {
            get { return NeBildZugriffsArt.Alle; }
            }

        public NcExportUpdateFilterArtikelController( NiVorgang pVorgang, bool pAutomatisiert )
            : base( pVorgang, pAutomatisiert )
            {
            }

        /// <summary>
        /// Connects the model's fetch event to a transfer in automated mode, so each list the model
        /// reports becomes its own queued transfer with its own count in mOffeneSchritte.
        /// </summary>
        private void ModelArtikelAbgerufenEventHandler( List<NiToArtikel> pArtikelTos )
            {
            ArtikelUebertragen( pArtikelTos );
            }

        public override void Initialisierung()
            {
            EventsRegistrieren();
            }

        /// <summary>
        /// View must already be an NcExportUpdateFilterArtikelView in manual mode and Model an
        /// NcExportUpdateFilterArtikelModel in automated mode; otherwise the as cast yields null
        /// and subscribing throws NullReferenceException.
        /// </summary>
        private void EventsRegistrieren()
            {
            if( !Automatisiert )
                {
                ( View as NcExportUpdateFilterArtikelView ).ArtikelAbrufenEvent += new NcExportBaseFilterArtikelView.NdArtikelAbrufen( ArtikelAbrufen );
                ( View as NcExportUpdateFilterArtikelView ).ArtikelUebertragenEvent += new NcExportBaseFilterArtikelView.NdArtikelUebertragen( ArtikelUebertragen );
                }
            else
                {
                ( Model as NcExportUpdateFilterArtikelModel ).ArtikelAbgerufenEvent += new NcExportUpdateFilterArtikelModel.NdArtikelAbgerufen( ModelArtikelAbgerufenEventHandler );
                }
            }

        /// <summary>
        /// Queues the fetch on the task group for the mode and returns at once; the task name joins
        /// VorgangsArt with the export and import interface, group and item names. Setting
        /// mOffeneSchritte to 1 counts the fetch itself, so transfers queued during it keep the
        /// process from being reported finished early.
        /// </summary>
        public void ArtikelAbrufen( Dictionary<string, string> pFilterwerte )
            {
            NiTaskGroup taskGroup = null;
            mOffeneSchritte = 1;

            if( Automatisiert )
                {
                taskGroup = AutomatischeFilterTaskGroup;
                }
            else
                {
                taskGroup = ManuelleFilterTaskGroup;
                }

            // Task is overwritten by every queued fetch or transfer, so VorgangAbbrechen reaches
            // only the most recently queued one.
            Task = taskGroup.QueTask(
            string.Format( "{0}Abrufen:{1}*{2}*{3}->{4}*{5}*{6}", VorgangsArt, ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ExportInterfaceItem.Name, ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ImportInterfaceItem.Name ),
            pParameter =>
                {
                // The progress handler is attached only while this task runs; removing it in
                // finally with a new delegate works because delegates for the same method and
                // target compare equal.
                ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung( StatusGeaendert );

                LoggingGruppeAnlegen( NeVorgangStatus.AbrufenGestartet );

                try
                    {
                    try
                        {
                        ( ImportFilterItem as NiArtikelImportUpdateFilter ).AktionStarten();
                        ( Model as NcExportUpdateFilterArtikelModel ).ArtikelAbrufen( pFilterwerte );
                        ( ImportFilterItem as NiArtikelImportUpdateFilter ).AktionBeenden();
                        }
                    catch( Exception e )
                        {
                        if( !( e is ThreadAbortException ) )
                            {
                            throw e;
                            }
                        }
                    }
                finally
                    {
                    // Example in automated mode: the fetch sets 1, the model reports two lists and
                    // raises it to 3, the fetch ends at 2, and the transfers end at 1 and 0, where
                    // VorgangBeendet is raised once; Interlocked keeps this right when tasks
                    // finish on different threads at the same time.
                    if( Interlocked.Decrement( ref mOffeneSchritte ) <= 0 )
                        {
                        VorgangBeendet();
                        }

                    LoggingGruppeAbschliessen( NeVorgangStatus.AbrufenBeendet );
                    ImportFilterItem.FortschrittsMeldung -= new NdFortschrittsMeldung( StatusGeaendert );

                    if( View != null )
                        {
                        View.StatusAnzeigeBeenden();
                        }
                    }

                return null;
                }, null, NeTaskPrioritaet.Normal );
            }

        /// <summary>
        /// The increment happens on the calling thread before queueing, so a list reported from
        /// inside the fetch is counted before the fetch's finally decrements. A null or empty list
        /// still queues a task that logs and decrements but transfers nothing.
        /// </summary>
        public void ArtikelUebertragen( List<NiToArtikel> pArtikelTos )
            {
            NiTaskGroup taskGroup = null;
            Interlocked.Increment( ref mOffeneSchritte );

            if( Automatisiert )
                {
                taskGroup = AutomatischeFilterTaskGroup;
                }
            else
                {
                taskGroup = ManuelleFilterTaskGroup;
                }

            Task = taskGroup.QueTask(
            string.Format( "{0}Übertragen:{1}*{2}*{3}->{4}*{5}*{6}", VorgangsArt, ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ExportInterfaceItem.Name, ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ImportInterfaceItem.Name ),
            pParameter =>
                {
                if( View != null )
                    {
                    View.StatusTextAnzeigen( Texte.ID_11 );
                    }

                ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung( StatusGeaendert );

                LoggingGruppeAnlegen( NeVorgangStatus.UebertragenGestartet );

                try
                    {
                    // Exceptions from ArtikelAktuallisieren outside its own try blocks, such as
                    // from TOsKonfigurieren, leave the task after the finally block has run.
                    if( pArtikelTos != null && pArtikelTos.Count > 0 )
                        {
                        ArtikelAktuallisieren( pArtikelTos );
                        }
                    }
                finally
                    {
                    if( Interlocked.Decrement( ref mOffeneSchritte ) <= 0 )
                        {
                        VorgangBeendet();
                        }

                    LoggingGruppeAbschliessen( NeVorgangStatus.UebertragenBeendet );
                    ImportFilterItem.FortschrittsMeldung -= new NdFortschrittsMeldung( StatusGeaendert );

                    if( View != null )
                        {
                        View.StatusAnzeigeBeenden();
                        }
                    }

                return null;
                }, null, NeTaskPrioritaet.Normal );
            }

        /// <summary>
        /// Failures of the right check and the update are logged and turned into the fehler text
        /// rather than thrown, so the hook below still runs after them.
        /// </summary>
        protected virtual void ArtikelAktuallisieren( List<NiToArtikel> pArtikel )
            {
            if( !Automatisiert )
                {
                ( Model as NcExportUpdateFilterArtikelModel ).TkProp.TOsKonfigurieren( pArtikel );
                }
            else
                {
                ( Model as NcExportUpdateFilterArtikelModel ).TkPropAutomatisiert.TOsKonfigurieren( pArtikel );
                }

            // Remains this empty list when the right is refused or the update throws, so the hook
            // and the final count see zero imported articles.
            List<NiToArtikel> importiereArtikelTos = new List<NiToArtikel>();

            if( pArtikel.Count > 0 )
                {
                DateTime dtStart = DateTime.Now;
                string fehler = string.Empty;

                try
                    {
                    // When the right is refused no article reaches the import filter; the message,
                    // built from Rechteverwaltung.Kunde.ErlaubteAnzahlArtikeltransfers and a line
                    // break, is logged in automated mode and shown in a message box otherwise.
                    if( !NcEnvironment.Rechteverwaltung.ArtikelTransferierenErlaubt( Vorgang ) )
                        {
                        string exMeldung = string.Format( Texte.ID_12, NcEnvironment.Rechteverwaltung.Kunde.ErlaubteAnzahlArtikeltransfers, System.Environment.NewLine );

                        if( Automatisiert )
                            {
                            NcEnvironment.Log.Error( Vorgang, Automatisiert, exMeldung );
                            }
                        else
                            {
                            System.Windows.Forms.MessageBox.Show( exMeldung, Texte.ID_13, MessageBoxButtons.OK, MessageBoxIcon.Information );
                            }

                        fehler = exMeldung;
                        }
                    else
                        {
                        importiereArtikelTos = ( ImportFilterItem as NiArtikelImportUpdateFilter ).ArtikelUpdaten( pArtikel );
                        }

                    // The transfer is recorded only when the import filter returned at least one
                    // article; a warning from recording is just logged and does not set fehler.
                    if( importiereArtikelTos != null && importiereArtikelTos.Count > 0 )
                        {
                        try
                            {
                            NcEnvironment.Rechteverwaltung.ArtikelTransferiert( Vorgang );
                            }
                        catch( NexWarnException we )
                            {
                            NcEnvironment.Log.Warn( Vorgang, we, Automatisiert, we.Message );
                            }
                        }
                    }
                catch( NexWarnException e )
                    {
                    NcEnvironment.Log.Warn( Vorgang, e, Automatisiert, e.Message );

                    fehler = e.Message;
                    }
                catch( Exception e )
                    {
                    NcEnvironment.Log.Error( Vorgang, e, Automatisiert, e.Message );

                    fehler = e.Message;
                    }

                // The hook runs even after a failed update, and its own exceptions are logged here
                // instead of reaching the transfer task.
                try
                    {
                    AktuallisierteArtikelWeiterverarbeiten( pArtikel, importiereArtikelTos, dtStart, fehler );
                    }
                catch( NexWarnException e )
                    {
                    NcEnvironment.Log.Warn( Vorgang, e, Automatisiert, e.Message );
                    }
                catch( Exception e )
                    {
                    NcEnvironment.Log.Error( Vorgang, e, Automatisiert, e.Message );
                    }
                }

            // Formatted with the number of returned and passed articles, for example 38 and 40
            // when the import filter returned two fewer than it got.
            if( !Automatisiert )
                {
                NcEnvironment.Log.Info( Vorgang, null, Automatisiert, Texte.ID_20, importiereArtikelTos.Count, pArtikel.Count );
                }
            }

        /// <summary>
        /// Empty hook for derived controllers; it receives the passed articles, the import filter's
        /// result, the time the update began and the error text, which is empty when nothing
        /// failed.
        /// </summary>
        protected virtual void AktuallisierteArtikelWeiterverarbeiten( List<NiToArtikel> pAbgerufeneArtikel, List<NiToArtikel> pImportierteArtikel, DateTime pArtikelUpdateStartZeitpunkt, string pFehler )
            {
            }

        public override void AutomatisieungStarten()
            {
            Dictionary<string, string> filterwerte = new Dictionary<string, string>();
            ArtikelAbrufen( filterwerte );
            }
        }
    }
