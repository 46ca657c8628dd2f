using System.Windows.Forms;

namespace GalmeVio.Framework.Filter.Bestellungen.ExportUpdate
{
	/// <summary>
	/// Beschreibung der NcExportUpdateFilterAuftraegeView.
	/// </summary>
	public partial class NcExportUpdateFilterAuftraegeView : NcExportBaseFilterAuftraegeView
    {
        /// <summary>
        /// Der Konstruktor
        /// </summary>
        public NcExportUpdateFilterAuftraegeView(NcExportUpdateFilterAuftraegeModel pModel)
            : base(pModel)
        {
            //das Modell muss in der Spezialisierung des Filters angegeben werden, damit der Datagrid der Basis-Assembly das dann benutzen kann
            this.dgvDaten.Vorgang = pModel.Vorgang;
            // The instance key "Bestellupdate" separates this grid from the plain export view,
            // which uses "Bestellungen" for the same Vorgang.
            this.dgvDaten.VorgangInstanz = "Bestellupdate";
        }

        /// <summary>
        /// Der Konstruktor für den Designer
        /// </summary>
        public NcExportUpdateFilterAuftraegeView()
            : base()
        {
            // Only the designer constructor builds the buttons; the model constructor relies on
            // the base class for its layout.
            this.InitializeComponent();
        }

	}
}
