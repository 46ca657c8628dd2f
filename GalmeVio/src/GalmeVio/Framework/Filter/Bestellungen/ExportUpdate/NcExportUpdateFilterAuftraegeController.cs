using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Filter.Bestellungen.ExportUpdate;
using GalmeVio.Filter.Bestellungen.ImportUpdate;
using GalmeVio.Filter.Import;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter;

namespace GalmeVio.Framework.Filter.Bestellungen.ExportUpdate
{
   /// <summary>
   /// Abstrakte Klasse stellt einen Export/Update Filter für Bestellungen dar.
   /// </summary>
   public abstract class NcExportUpdateFilterAuftraegeController : NcExportFilterController, NiBestellungenExportUpdateFilter
   {
      #region Attribute

      /// <summary>
      /// Abrufen and Übertragen tasks of the current run that have not finished; the task that
      /// brings it to zero calls VorgangBeendet.
      /// </summary>
      private Int32 mOffeneSchritte;

      #endregion

      #region Properties

      /// <summary>
      /// Methode holt die Versandarten ab.
      /// </summary>
      public virtual List<NiVersandart> Versandarten
      {
         get
         {
            return new List<NiVersandart>();
         }
      }

      /// <summary>
      /// Methode holt die Zahlungsarten ab.
      /// </summary>
      public virtual List<NiZahlungsart> Zahlungsarten
      {
         get
         {
            return new List<NiZahlungsart>();
         }
      }

      /// <summary>
      /// Methode holt die Steuersätze ab.
      /// </summary>
      public virtual List<NiSteuersatz> Steuersaetze
      {
         get
         {
            return new List<NiSteuersatz>();
         }
	   }
      
      /// <summary>
      /// Methode holt die Gebühren ab.
      /// </summary>
      public virtual List<NiGebuehr> Gebuehren
      {
         get
         {
            return new List<NiGebuehr>();
         }
      }

      /// <summary>
      /// Methode holt die Gutschriften ab.
      /// </summary>
      public virtual List<NiGutschrift> Gutschriften
      {
         get
         {
            return new List<NiGutschrift>();
         }
      }

      /// <summary>
      /// Methode holt die ZahlungsKonditionen ab.
      /// </summary>
      public virtual List<NiZahlungsKondition> ZahlungsKonditionen
      {
         get
         {
            return new List<NiZahlungsKondition>();
         }
      }

      #endregion

      #region Konstruktoren

      /// <summary>
      /// Konstruktor setzt Vogang und Automatisiert.
      /// </summary>
      /// <param name="pVorgang">Ausführender Vorgang.</param>
      /// <param name="pAutomatisiert">Ausführung auf automatische Ebene oder manuelle Ebene.</param>
      public NcExportUpdateFilterAuftraegeController(NiVorgang pVorgang, Boolean pAutomatisiert)
         : base(pVorgang, pAutomatisiert)
      {

      }

      #endregion

      #region Methoden

      /// <summary>
      /// Eventhandler reagiert auf den abgeschlossenen Auftrage Abruf und übergibt die Datensätze zur Übertragung.
      /// </summary>
      /// <param name="pAuftraegeTos">Auftrage datensätze.</param>
      private void ModelAuftraegeAbgerufenEventHandler(List<NiToBestellung> pAuftraegeTos)
      {
         AuftraegeUebertragen(pAuftraegeTos);
      }

      #region Steuerung Export Schnittstelle

      /// <summary>
      /// Methode führt Initialisierung des Vorgangs aus.
      /// </summary>
      public override void Initialisierung()
      {
         EventsRegistrieren();
      }

      /// <summary>
      /// Methode registriert Events.
      /// </summary>
      private void EventsRegistrieren()
      {
         // Manual mode waits for the view to trigger fetch and transfer separately; automated mode
         // chains the transfer directly off the model's fetched event.
         if (!Automatisiert)
         {
            (View as NcExportUpdateFilterAuftraegeView).AuftraegeAbrufenEvent += new NcExportBaseFilterAuftraegeView.NdAuftraegeAbrufen(AuftraegeAbrufen);
            (View as NcExportUpdateFilterAuftraegeView).AuftraegeUebertragenEvent += new NcExportBaseFilterAuftraegeView.NdAuftraegeUebertragen(AuftraegeUebertragen);
         }
         else
         {
            (Model as NcExportUpdateFilterAuftraegeModel).AuftraegeAbgerufenEvent += new NcExportBaseFilterAuftraegeModel.NdAuftraegeAbgerufen(ModelAuftraegeAbgerufenEventHandler);
         }
   }
      
      /// <summary>
      /// Methode ruft die Aufträge vom Shop ab.
      /// </summary>
      /// <param name="pFilterwerte">Filterwerte zum einschranken.</param>
      protected virtual void AuftraegeAbrufen(IDictionary<String, String> pFilterwerte)
      {
         NiTaskGroup lFilterTaskGroup = null;
         // Reset before queuing so a fetch that yields no transfer ends the process in its own
         // finally block; the fetch itself counts as one open step.
         mOffeneSchritte = 1;

         if (Automatisiert)
            lFilterTaskGroup = AutomatischeFilterTaskGroup;
         else
            lFilterTaskGroup = ManuelleFilterTaskGroup;

         // The task name holds the process type plus export and import interface, group and item
         // names, joined as "Export->Import".
         Task = lFilterTaskGroup.QueTask(String.Format("{0}Abrufen:{1}*{2}*{3}->{4}*{5}*{6}", VorgangsArt, ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ExportInterfaceItem.Name, ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ImportInterfaceItem.Name), delegate(Object pParameter)
         {
            // Subscribed inside the task and removed in finally, so progress reports go only to
            // this run.
            ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung(StatusGeaendert);
            LoggingGruppeAnlegen(NeVorgangStatus.AbrufenGestartet);

            try
            {
               //Importierungsaktion einleiten
               (ImportFilterItem as NiBestellungenImportUpdateFilter).AktionStarten();

               (Model as NcExportUpdateFilterAuftraegeModel).AuftraegeAbrufen(pFilterwerte);

               //Importierungsaktion beenden
               (ImportFilterItem as NiBestellungenImportUpdateFilter).AktionBeenden();
            }
            catch (Exception lEx)
            {
               // A thread abort is swallowed so cancelling ends quietly; other errors are rethrown
               // after finally runs. Rethrowing with throw lEx resets the stack trace.
               if (!(lEx is System.Threading.ThreadAbortException))
                  throw lEx;
            }
            finally
            {
               // In automated mode the model's event has already queued the transfer and counted
               // it, so ending here while it is open would close the process too early.
               if (System.Threading.Interlocked.Decrement(ref mOffeneSchritte) <= 0)
                  VorgangBeendet();

               LoggingGruppeAbschliessen(NeVorgangStatus.AbrufenBeendet);
               ImportFilterItem.FortschrittsMeldung -= StatusGeaendert;

               if (View != null)
                  View.StatusAnzeigeBeenden();
            }
           
            return null;
         }, null, NeTaskPrioritaet.Niedrig);
      }
      
      /// <summary>
      /// Methode überträgt die abgerufenen Aufträge und liest sie im Shop ein.
      /// </summary>
      /// <param name="pAuftraegeTos">TO Containter mit übertragenen Aufträgen.</param>
      protected void AuftraegeUebertragen(List<NiToBestellung> pAuftraegeTos)
      {
         NiTaskGroup lFilterTaskGroup = null;
         // Set before queuing so a fetch task still running its finally block does not call
         // VorgangBeendet.
         System.Threading.Interlocked.Increment(ref mOffeneSchritte);

         if (Automatisiert)
            lFilterTaskGroup = AutomatischeFilterTaskGroup;
         else
            lFilterTaskGroup = ManuelleFilterTaskGroup;

         Task = lFilterTaskGroup.QueTask(String.Format("{0}Übertragen:{1}*{2}*{3}->{4}*{5}*{6}", VorgangsArt, ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ExportInterfaceItem.Name, ImportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName, ImportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName, ImportInterfaceItem.Name), delegate(Object pParameter)
         {
            if (View != null)
               View.StatusTextAnzeigen(Texte.ID_11);

            ImportFilterItem.FortschrittsMeldung += new NdFortschrittsMeldung(StatusGeaendert);
            LoggingGruppeAnlegen(NeVorgangStatus.UebertragenGestartet);

            try
            {
               // A null or empty list skips the update but still ends the process and closes the
               // logging group.
               if (pAuftraegeTos != null && pAuftraegeTos.Count > 0)
                  AuftraegeAktuallisieren(pAuftraegeTos);              
            }
            finally
            {
               // Counted down whatever the update did; the last open step ends the process.
               if (System.Threading.Interlocked.Decrement(ref mOffeneSchritte) <= 0)
                  VorgangBeendet();

               LoggingGruppeAbschliessen(NeVorgangStatus.UebertragenBeendet);

               ImportFilterItem.FortschrittsMeldung -= StatusGeaendert;

               if (View != null)
                  View.StatusAnzeigeBeenden();
            }

            return null;
         }, null, NeTaskPrioritaet.Niedrig);
      }

      /// <summary>
      /// Methode aktuallisiert die importierten Bestellungen in den Shop.
      /// </summary>
      /// <param name="pBestellungen">Zu aktualisierende Bestellungen.</param>
      protected virtual void AuftraegeAktuallisieren(List<NiToBestellung> pBestellungen)
      {
         NiBestellungenImportUpdateFilter lBestellungenFilter = ImportFilterItem as NiBestellungenImportUpdateFilter;
         List<NiToBestellung> lImportierteBestellungen = new List<NiToBestellung>();
        
         // Errors are logged as warning or error and not rethrown, so the caller always reaches
         // its cleanup.
         if (pBestellungen.Count > 0)
         {
            try
            {
               lImportierteBestellungen = lBestellungenFilter.BestellungenAktuallisieren(pBestellungen);

               //Auftrage/Rechnungen weiterbearbeiten / einlesen
               ImportierteAuftraegeWeiterverarbeiten(lImportierteBestellungen);
            }
            catch (NexWarnException lEx)
            {
               NcEnvironment.Log.Warn(Vorgang, lEx, Automatisiert, lEx.Message);
            }
            catch (Exception lEx)
            {
               NcEnvironment.Log.Error(Vorgang, lEx, Automatisiert, lEx.Message);
            }
         }

         // Only manual runs report updated against requested counts; the updated count stays 0 if
         // the update threw.
         if(!Automatisiert)
            NcEnvironment.Log.Info(Vorgang, null, Automatisiert, Texte.ID_49, lImportierteBestellungen.Count, pBestellungen.Count);
      }

      /// <summary>
      /// Methode kann überschrieben werden zur weiteren aktion, Rechnung abholen und weiter verabreiten usw.
      /// </summary>
      /// <param name="pImportierteAuftraege">Importierte Aufträge.</param>
      protected virtual void ImportierteAuftraegeWeiterverarbeiten(List<NiToBestellung> pImportierteAuftraege)
      {

      }

      /// <summary>
      /// Methode startet Automatisierung.
      /// </summary>
      public override void AutomatisieungStarten()
      {
         // Automated runs fetch with no filter values.
         Dictionary<String, String> lEmptyDictionary = new Dictionary<string,string>();
         AuftraegeAbrufen(lEmptyDictionary);
      }

      #endregion

      #endregion

   }
}
