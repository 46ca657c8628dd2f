using System.Windows.Forms;
using System.ComponentModel;

using GalmeVio.Common.Framework;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Eigener FlowLayoutPanel
    /// </summary>
    public class NcFlowLayoutPanel : FlowLayoutPanel, NiRechteVerwaltedControl, NiToolTipControl, NiHelpControl
    {
        /// <summary>
        /// Referenz auf das ToolTip-User-Control
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();

        private string mRechteVerwaltung = string.Empty;
        private bool mRechteAktiviert;
        private string mToolTipTitle = "";
        private string mToolTipText = "";

        #region Eigenschaften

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
        /// <summary>
        /// Legt fest, ob die Rechte aktiviert sind.
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt fest, ob die Rechte aktiviert sind.")]
        [DefaultValue(false)]
        public bool RechteAktiviert
        {
            get { return this.mRechteAktiviert; }
            set { this.mRechteAktiviert = value; }
        }

        #endregion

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

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcFlowLayoutPanel()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="container"></param>
        public NcFlowLayoutPanel(IContainer container)
        {
            // The container must not be null. The container then owns the panel and disposes it
            // with itself.
            container.Add(this);
        }

        #endregion

        #region Ereignismethoden
        /// <summary>
        /// OnCreate
        /// Initialisierungsmethode.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // DesignMode
            if (this.DesignMode == true) return;

            // Only runs outside the designer. Title and text are copied once here, so changing
            // ToolTipTitle or ToolTipText later has no effect on this ToolTip.
            this.mToolTip.ToolTipTitle = this.mToolTipTitle;
            this.mToolTip.SetToolTip(this, this.mToolTipText);

            // The rights check is opt-in through RechteAktiviert, which defaults to false. Without
            // it, RechteVerwaltung is ignored.
            if (this.mRechteAktiviert == true)
            {
                //Tag Auslesen;
                enmRechteStatus RechtStatus = 0;
                // The rights key is the form type's full name, "->", then the panel name, e.g.
                // "App.KundenForm->flpButtons". Renaming either one changes which right applies.
                string ControlName = string.Format("{0}->{1}", this.FindForm().GetType().FullName.ToString(), this.Name.ToString());
                RechtStatus = (enmRechteStatus)General.NcEnvironment.Rechteverwaltung.PruefeRecht(this.mRechteVerwaltung, ControlName);

                #region Reaktion auf die Zugriffsrechts Verwaltung
                // Only the enum values 10, 20 and 30 cause a change. aktiv does not undo Enabled =
                // false set elsewhere. Hiding the panel also hides every child control in it.
                if (RechtStatus == enmRechteStatus.aktiv) this.Visible = true;
                if (RechtStatus == enmRechteStatus.disabled) this.Enabled = false;
                if (RechtStatus == enmRechteStatus.inaktiv) this.Visible = false;
                #endregion
            }

            // Help is wired independently of the rights check.
            this.HelpRequested += Framework.General.NcEnvironment.Hilfe.HilfeEventHandler;
        }

        #endregion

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
