using System;
using System.Windows.Forms;
using System.ComponentModel;

using GalmeVio.Common.Framework;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Eigener DataTimePicker. Um die Funktionalität eines DataTimePickers zu gewährleisten und eine übersicht der Eigenschaften im PropertyExplorer 
    /// eines DataTimePickers zu erhalten.
    /// </summary>
    public class NcDateTimePicker : DateTimePicker, NiRechteVerwaltedControl, NiToolTipControl, NiSelbsthaltendControl, NiHelpControl
    {
        /// <summary>
        /// Referenz auf das ToolTip-User-Control
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();
        private bool mSelbsthaltend;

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

        /// <summary>
        /// Legt fest, ob ein Steuerelement "Selbsthaltend" ist oder nicht.
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt fest, ob ein Steuerelement 'Selbsthaltend' ist oder nicht.")]
        [DefaultValue(false)]
        public bool Selbsthaltend
        {
            get { return this.mSelbsthaltend; }
            set { this.mSelbsthaltend = value; }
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
        public NcDateTimePicker()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="container"></param>
        public NcDateTimePicker(IContainer container)
        {
            // The container must not be null. It owns the picker afterwards, and disposing the
            // container disposes the picker.
            container.Add(this);
        }

        #endregion

        /// <summary>
        /// OnCreate
        /// Initialisierungsmethode.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // DesignMode
            if (this.DesignMode == true) return;

            // Reached only at runtime, because the designer returns above before the tooltip,
            // rights and help wiring.
            this.mToolTip.ToolTipTitle = this.mToolTipTitle;
            this.mToolTip.SetToolTip(this, this.mToolTipText);

            // Rights are checked only when RechteAktiviert is true. It defaults to false, so a
            // picker that only has RechteVerwaltung set is never hidden or disabled.
            if (this.mRechteAktiviert == true)
            {
                //Tag Auslesen;
                enmRechteStatus RechtStatus = 0;
                // This is the rights key: the form type's full name, "->", then the control name,
                // e.g. "App.AuftragForm->dtpLieferdatum". Renaming the form class, its namespace
                // or the picker changes the key.
                string ControlName = string.Format("{0}->{1}", this.FindForm().GetType().FullName.ToString(), this.Name.ToString());
                // The returned value is cast to the private enum, so only 10, 20 and 30 trigger a
                // reaction below.
                RechtStatus = (enmRechteStatus)General.NcEnvironment.Rechteverwaltung.PruefeRecht(this.mRechteVerwaltung, ControlName);

                #region Reaktion auf die Zugriffsrechts Verwaltung
                // Any other status leaves Visible and Enabled untouched. aktiv only shows the
                // picker; it never re-enables one that was disabled in the designer.
                if (RechtStatus == enmRechteStatus.aktiv) this.Visible = true;
                if (RechtStatus == enmRechteStatus.disabled) this.Enabled = false;
                if (RechtStatus == enmRechteStatus.inaktiv) this.Visible = false;
                #endregion
            }

            // Help is attached whether or not rights are enabled, and also when the rights check
            // has hidden the picker.
            this.HelpRequested += Framework.General.NcEnvironment.Hilfe.HilfeEventHandler;
        }

        /// <summary>
        /// OnTextChanged
        /// Wird aufgerufen wenn das Steuerelement den Text ändert.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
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
