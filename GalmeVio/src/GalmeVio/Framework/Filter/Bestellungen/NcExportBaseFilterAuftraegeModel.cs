using System;
using System.Collections.Generic;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Bestellungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
   /// <summary>
   /// Abstrakte Klasse stellt ein Model für den Auftraege Export zum Shop dar.
   /// </summary>
   public abstract class NcExportBaseFilterAuftraegeModel : NcExportFilterModel
   {
      #region Delegates

      public delegate void NdAuftraegeAbgerufen(List<NiToBestellung> pAuftrageTos);
      
      #endregion

      #region Events

      public event NdAuftraegeAbgerufen AuftraegeAbgerufenEvent;

      #endregion

      #region Konstruktoren

      /// <summary>
      /// Konstruktor übergibt Vorgang, ExportFilter, ImportFilter sowie den Status Automatisiert.
      /// </summary>
      /// <param name="pVorgang">Ausführender Vorgang.</param>
      /// <param name="pExportFilter">Export Filter.</param>
      /// <param name="pImportFilter">Import Filter.</param>
      /// <param name="pAutomatisiert">Ausführung auf automatische Ebene oder manuelle Ebene.</param>
      public NcExportBaseFilterAuftraegeModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
         : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
      {
         
      }

      #endregion

      #region Methoden
      
      /// <summary>
      /// Abstrakte Methode bearbeitet den Abruf der Aufträge.
      /// </summary>
      /// <param name="pFilterwerte">Filterwerte, können vom Anwender ausgewählt werden.</param>
      public abstract void AuftraegeAbrufen(IDictionary<String, String> pFilterwerte);

      /// <summary>
      /// Methode sortiert die abgerufenen Aufträge und meldet sie weiter.
      /// </summary>
      /// <param name="pAuftrageTos">TOs welche die Aufträge enthalten.</param>
      protected void AuftraegeAbgerufen(List<NiToBestellung> pAuftrageTos)
      {
         // Sorting is skipped for null or empty lists, but the event still fires with that value,
         // so handlers must accept null.
         if (pAuftrageTos != null && pAuftrageTos.Count > 0)
            AuftraegeSortieren(ref pAuftrageTos);

         if (AuftraegeAbgerufenEvent != null)
            AuftraegeAbgerufenEvent(pAuftrageTos);
      }

      /// <summary>
      /// Methode sortiert die Aufträge nach Bestelldatum.
      /// </summary>
      /// <param name="pAuftrageTos">Auträge</param>
      protected virtual void AuftraegeSortieren(ref List<NiToBestellung> pAuftrageTos)
      {
         // List.Sort is not stable, so orders with equal BestellDatum may come out in any order.
         pAuftrageTos.Sort(new AscendingComparer());
      }

      /// <summary>
      /// Sortiert Bestellungen aufsteigend nach Bestelldatum.
      /// </summary>
      public class AscendingComparer : IComparer<NiToBestellung>
      {
         /// <summary>
         /// Methode vergleicht zwei Bestellungen anhand des Bestelldatums.
         /// </summary>
         /// <param name="objA">Zu vergleichende Bestellung A.</param>
         /// <param name="objB">Zu vergleichende Bestellung B.</param>
         /// <returns>Ergebnis</returns>
         public int Compare(NiToBestellung objA, NiToBestellung objB)
         {
            // Oldest order first, so updates on the other side happen in order date sequence; null
            // entries throw.
            return DateTime.Compare(objA.BestellDatum, objB.BestellDatum);
         }
      }
      
      #endregion
   }
}
