using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Filter.Bestellungen.Export;

namespace GalmeVio.Framework.Filter.Bestellungen.Export
{
	/// <summary>
	/// Beschreibung der NcExportFilterAuftraegeView.
	/// </summary>
	public partial class NcExportFilterAuftraegeView : NcExportBaseFilterAuftraegeView
    {
        #region Constructors

        /// <summary>
        /// Der Konstruktor
        /// </summary>
        public NcExportFilterAuftraegeView(NcExportFilterAuftraegeModel pModel)
            : base(pModel)
        {
            //das Modell muss in der Spezialisierung des Filters angegeben werden, damit der Datagrid der Basis-Assembly das dann benutzen kann
            this.dgvDaten.Vorgang = pModel.Vorgang;
            // The grid is keyed by Vorgang and this instance name, so it stays apart from the
            // update view ("Bestellupdate").
            this.dgvDaten.VorgangInstanz = "Bestellungen";
        }

        /// <summary>
        /// Der Konstruktor für den Designer
        /// </summary>
        public NcExportFilterAuftraegeView() : base()
        {
            // Only the designer constructor builds the buttons.
            this.InitializeComponent();
        }

        #endregion

    }
}
