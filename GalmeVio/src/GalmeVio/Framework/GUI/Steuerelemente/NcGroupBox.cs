using System.Windows.Forms;
using System.ComponentModel;

using GalmeVio.Common.Framework;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Öffentliche Klasse einer Frameworkbasierenden GroupBox.
    /// Mit Funktionalität des Rechteverwalters.
    /// </summary>
    public class NcGroupBox : GroupBox, NiRechteVerwaltedControl, NiToolTipControl, NiHelpControl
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
        public NcGroupBox()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="container"></param>
        public NcGroupBox(IContainer container)
        {
            // The container must not be null. It takes ownership and disposes the group box along
            // with itself.
            container.Add(this);
        }
        #endregion

        /// <summary>
        /// OnCreate
        /// Initialisierungsmethode
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // DesignMode
            if (this.DesignMode == true) return;

            // Only runs outside the designer. Title and text are copied once at creation, so later
            // property changes do not reach this ToolTip.
            this.mToolTip.ToolTipTitle = this.mToolTipTitle;
            this.mToolTip.SetToolTip(this, this.mToolTipText);

            // The rights check runs only when RechteAktiviert is true, and its default is false.
            // With it off, RechteVerwaltung has no effect.
            if (this.mRechteAktiviert == true)
            {
                //Tag Auslesen;
                enmRechteStatus RechtStatus = 0;
                // The rights key is the form type's full name, "->", then the group box name, e.g.
                // "App.KundenForm->gbAdresse". Renaming the form class or the box changes the key.
                string ControlName = string.Format("{0}->{1}", this.FindForm().GetType().FullName.ToString(), this.Name.ToString());
                RechtStatus = (enmRechteStatus)General.NcEnvironment.Rechteverwaltung.PruefeRecht(this.mRechteVerwaltung, ControlName);

                #region Reaktion auf die Zugriffsrechts Verwaltung
                // Other status values leave the box as designed. Disabling or hiding the group box
                // also affects all controls inside it. aktiv never sets Enabled back to true.
                if (RechtStatus == enmRechteStatus.aktiv) this.Visible = true;
                if (RechtStatus == enmRechteStatus.disabled) this.Enabled = false;
                if (RechtStatus == enmRechteStatus.inaktiv) this.Visible = false;
                #endregion
            }

            // Help is attached regardless of RechteAktiviert.
            this.HelpRequested += Framework.General.NcEnvironment.Hilfe.HilfeEventHandler;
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
