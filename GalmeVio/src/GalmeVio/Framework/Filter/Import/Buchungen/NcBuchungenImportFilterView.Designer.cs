using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Filter.Import.Buchungen
{
    /// <summary>
    ///  Die View-Klasse für <see cref="NcBuchungenImportFilterModel"/> bzw. <see cref="NcBuchungenImportFilterController"/>.
    /// </summary>
    public class NcBuchungenImportFilterView : NcForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Properties

        /// <summary>
        ///  Ruft den MVC Model ab.
        /// </summary>
        protected NcBuchungenImportFilterModel Model { get; private set; }
        protected IList<NiToBuchung> Buchungen { get; set; }

        #endregion

        #region Initialisierung

        /// <summary>
        /// Initializes a new instance of the <see cref="NcBuchungenImportFilterView"/> class.
        /// </summary>
        public NcBuchungenImportFilterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NcBuchungenImportFilterView"/> class.
        /// </summary>
        /// <param name="pModel">Der zu verwendende MVC Model.</param>
        public NcBuchungenImportFilterView(NcBuchungenImportFilterModel pModel)
        {
            InitializeComponent();

            Model = pModel;
            Model.BuchungenZuordnenStartenEvent += BuchungenZuordnenStartenEventHandler;
        }

        #endregion

        #region Ereignisverarbeitung

        private void BuchungenZuordnenStartenEventHandler(ref IList<NiToBuchung> pBuchungen, Control pParentControl)
        {
            BuchungenZuordnenStarten(ref pBuchungen, pParentControl);
        }

        /// <summary>
        /// Startet die Zuordnung der Buchungen für die Importfilter-Basis-Klasse.
        /// </summary>
        /// <param name="pBuchungen">Die zuzuordnenden Buchungen.</param>
        /// <param name="pParentControl">Die aufrufende View.</param>
        protected virtual void BuchungenZuordnenStarten(ref IList<NiToBuchung> pBuchungen, Control pParentControl)
        {
            Buchungen = pBuchungen;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcBuchungenImportFilterView));
            this.SuspendLayout();
            // 
            // NcBuchungenImportFilterView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcBuchungenImportFilterView";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
