using GalmeVio.Filter;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Bestellungen.Export
{
    /// <summary>
    /// Model für den ExportFilter Bestellungen
    /// </summary>
    public abstract class NcExportFilterAuftraegeModel : NcExportBaseFilterAuftraegeModel
    {
        /// <summary>
        /// Der Konstruktor
        /// </summary>
        /// <param name="pVorgang">Der Vorgang</param>
        /// <param name="pExportFilter">Der Exportfilter</param>
        /// <param name="pImportFilter">Der Importfilter</param>
        /// <param name="pAutomatisiert">Gibt an, ob der Vorgang manuell oder automatisiert ausgeführt wird</param>
        public NcExportFilterAuftraegeModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base(pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        { }
    }
}
