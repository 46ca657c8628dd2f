/*
 * Article export view: the model constructor passes the model to the base view, then tags the data
 * grid with that model's Vorgang and the instance label "Artikel".
 */
using System.Windows.Forms;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Artikel;

namespace GalmeVio.Filter.Artikel.Export
{
    /// <summary>
    /// Stellt die Oberfläche für den ExportArtikel-Filter zur Verfügung.
    /// </summary>
    public partial class NcExportFilterArtikelView : NcExportBaseFilterArtikelView
    {
        // Konstruktoren
        public NcExportFilterArtikelView(NcExportFilterArtikelModel pModel)
            : base( pModel)
        {
            dgvDaten.Vorgang = pModel.Vorgang;
            dgvDaten.VorgangInstanz = "Artikel";
        }

        /// <summary>
        /// Only builds the designer layout; it sets no Vorgang and no grid label.
        /// </summary>
        public NcExportFilterArtikelView()
        {
            InitializeComponent();
        }
    }
}
