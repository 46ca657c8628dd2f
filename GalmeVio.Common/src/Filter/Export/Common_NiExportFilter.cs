using System;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter.Import;

namespace GalmeVio.Filter.Export
{
  /// <summary>
  /// Schnittstelle für ExportFilter
  /// Exportfilter dienen zum exportieren von Daten im Format des Mastersystems. Im Gegensatz zu Handler haben die
  /// Exportfilter kein Interface, in das exportiert wird. 
  /// </summary>
  public interface NiExportFilter
  {
    /// <summary>
    /// Vorgangsart für welche der Filter funktioniert
    /// </summary>
    NeVorgangsArten VorgangsArt { get; }

    /// <summary>
    /// Anzeigename des Filters
    /// </summary>
    string Filtername { get; }

    /// <summary>
    /// Filter für welchen Interface-Typ der Filter geeignet ist
    /// </summary>
    Type ZielFilterTyp { get; }

    /// <summary>
    /// Rechte-Key für den Fiter. Nach diesem Key wird überprüft, ob der Benutzer berechtigt ist, den Filter zu benutzen
    /// </summary>
    string RechteKey { get; }

    /// <summary>
    /// Factory delegate that creates a new instance of this export filter.
    /// </summary>
    NdNeuenExportFilterErstellen ExportFilterErstellenDelegate { get; }
  }

  /// <summary>
  /// Runtime export item; it holds both interfaces and the import filter item it is paired with.
  /// </summary>
  public interface NiExportFilterItem : NiFilterItem
  {
    GalmeVio.Interface.NiInterfaceItem ExportInterfaceItem { get; }
    GalmeVio.Interface.NiInterfaceItem ImportInterfaceItem { get; }
    GalmeVio.Filter.Import.NiImportFilterItem ImportFilterItem { get; }
    NiVorgang Vorgang { get; }
    GalmeVio.Framework.GUI.WizardNeu.NiWizard Wizard { get; }
  }
}
