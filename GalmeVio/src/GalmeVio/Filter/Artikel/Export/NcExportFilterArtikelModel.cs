using System.Data.SqlServerCe;
using System.Windows.Forms;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Filter.Artikel.Export
{
    /// <summary>
    /// Stellt die Basisklasse für das ExportArtikelModel dar.
    /// </summary>
    public abstract class NcExportFilterArtikelModel : NcExportBaseFilterArtikelModel
    {
        // Konstruktoren

        public NcExportFilterArtikelModel(NiVorgang pVorgang, NiFilterItem pExportFilter, NiFilterItem pImportFilter, bool pAutomatisiert)
            : base( pVorgang, pExportFilter, pImportFilter, pAutomatisiert)
        {
        }
    }
}
