/*
 * Article update view, built like the export view, but its data grid is tagged with
 * "Artikelupdate"; the parameterless constructor only runs the designer layout.
 */
using System.Windows.Forms;

namespace GalmeVio.Filter.Artikel.ExportUpdate
{
    public partial class NcExportUpdateFilterArtikelView : NcExportBaseFilterArtikelView
    {
        // Konstruktoren
        public NcExportUpdateFilterArtikelView(NcExportUpdateFilterArtikelModel pModel)
            : base( pModel)
        {
            dgvDaten.Vorgang = pModel.Vorgang;
            dgvDaten.VorgangInstanz = "Artikelupdate";
        }

        public NcExportUpdateFilterArtikelView()
        {
            InitializeComponent();
        }
    }
}
