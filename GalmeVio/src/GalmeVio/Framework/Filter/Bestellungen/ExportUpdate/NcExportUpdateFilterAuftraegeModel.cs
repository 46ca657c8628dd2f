using System;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Bestellungen;

namespace GalmeVio.Framework.Filter.Bestellungen.ExportUpdate
{
   /// <summary>
   /// Abstrakte Klasse stellt ein Model für den Auftraege Export-Update zum Shop dar.
   /// </summary>
   public abstract class NcExportUpdateFilterAuftraegeModel : NcExportBaseFilterAuftraegeModel
   {
      #region Konstruktoren

      /// <summary>
      /// Konstruktor übergibt Vorgang, ExportFilter, ImportFilter sowie den Status Automatisiert.
      /// </summary>
      /// <param name="pVorgang">Ausführender Vorgang.</param>
      /// <param name="pExportFilter">Export Filter.</param>
      /// <param name="pImportFilter">Import Filter.</param>
      /// <param name="pAutomatisiert">Ausführung auf automatische Ebene oder manuelle Ebene.</param>
      public NcExportUpdateFilterAuftraegeModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, Boolean pAutomatisiert)
         : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
      {
         
      }

      #endregion
   }
}
