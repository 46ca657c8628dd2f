using System.Windows.Forms;
using System.ComponentModel;

using GalmeVio.Common.Framework;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Eigenes DataGrid
    /// </summary>
    public class NcDataGrid : DataGrid, NiRechteVerwaltedControl, NiToolTipControl, NiHelpControl
    {
        /// <summary>
        /// Referenz auf das ToolTip-User-Control
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();

        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = "";
        private string mToolTipText = "";

        /// <summary>
        /// Legt den Titel für den ToolTip fest.
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt den Titel für den ToolTip fest.")]
        [DefaultValue("")]
        public string ToolTipTitle
        {
            get { return this.mToolTipTitle; }
            set { this.mToolTipTitle = value; }
        }

        /// <summary>
        /// Legt den Text für den ToolTip fest.
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt den Text für den ToolTip fest.")]
        [DefaultValue("")]
        public string ToolTipText
        {
            get { return this.mToolTipText; }
            set { this.mToolTipText = value; }
        }

        /// <summary>
        /// Legt die Rechte für das Steuerelement fest.
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt die Rechte für das Steuerelement fest.")]
        [DefaultValue("")]
        public string RechteVerwaltung
        {
            get { return this.mRechteVerwaltung; }
            set { this.mRechteVerwaltung = value; }
        }

        #region NiHelpControl Members

        /// <summary>
        /// Legt die ID fest unter der die Hilfe gesucht wird.
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        public string HelpID { get; set; }

        /// <summary>
        /// Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        public string[] EmbeddedHelpIDs { get; set; }

        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcDataGrid()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="container"></param>
        public NcDataGrid(IContainer container)
        {
            // The container must not be null. The container then owns the grid, and disposing the
            // container disposes it too.
            container.Add(this);
        }

        /// <summary>
        /// OnCreate
        /// Initialisierungsmethode.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Stops here in the designer, so design-time hosting never reaches the tooltip setup,
            // the General.NcEnvironment rights lookup or the help wiring below.
            if (this.DesignMode == true)
                return;

            this.mToolTip.ToolTipTitle = this.mToolTipTitle;
            this.mToolTip.SetToolTip(this, this.mToolTipText);

            //Tag Auslesen;
            enmRechteStatus RechtStatus = 0;
            // This is the key passed to the rights check: the form type's full name, "->", then
            // the control name, e.g. "App.KundenForm->dgPositionen". Renaming the form class, its
            // namespace or the grid changes the key.
            string ControlName = string.Format("{0}->{1}", this.FindForm().GetType().FullName.ToString(), this.Name.ToString());
            // Unlike the other controls here, this grid has no RechteAktiviert switch, so the
            // rights check always runs at runtime. The result is cast to the private enum, so only
            // its values 10, 20 and 30 match below.
            RechtStatus = (enmRechteStatus)General.NcEnvironment.Rechteverwaltung.PruefeRecht(this.mRechteVerwaltung, ControlName);

            #region Reaktion auf die Zugriffsrechts Verwaltung
            // Any other status leaves Visible and Enabled as set in the designer. aktiv only makes
            // the grid visible; it never sets Enabled back to true.
            if (RechtStatus == enmRechteStatus.aktiv) this.Visible = true;
            if (RechtStatus == enmRechteStatus.disabled) this.Enabled = false;
            if (RechtStatus == enmRechteStatus.inaktiv) this.Visible = false;

            // Context help is attached only at runtime, behind the same design-mode guard.
            this.HelpRequested += Framework.General.NcEnvironment.Hilfe.HilfeEventHandler;
            #endregion
        }

        /// <summary>
        /// Rechtestatus
        /// </summary>
        private enum enmRechteStatus
        {
            /// <summary>
            /// Aktiv
            /// </summary>
            aktiv = 10,
            /// <summary>
            /// Inaktiv
            /// </summary>
            inaktiv = 20,
            /// <summary>
            /// Deaktiviert
            /// </summary>
            disabled = 30
        }
    }
}
