/*
 * Panel whose tooltip, rights check and help hookup are set through designer properties and
 * applied once, when the control is created at runtime. The property setters only store values.
 * OnCreateControl copies the tooltip title and text into the owned ToolTip and, if RechteAktiviert
 * is set, asks the rights manager for a status keyed by form type and control name, then shows,
 * disables or hides the panel. It then attaches the help handler. This code does not apply
 * property values set after creation.
 */
using System.ComponentModel;
using System.Windows.Forms;

using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Panel mit ToolTip, Rechteverwaltung und Hilfe
    /// </summary>
    public class NcPanel : Panel, NiRechteVerwaltedControl, NiToolTipControl, NiControl, NiHelpControl
    {
        /// <summary>
        /// One ToolTip per panel; it is filled in OnCreateControl.
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();
        private bool mRechteAktiviert;
        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = string.Empty;
        private string mToolTipText = string.Empty;

        public NcPanel() : base() { }
        /// <summary>
        /// Adding to the container ties the panel's disposal to the container, as
        /// designer-generated components expect.
        /// </summary>
        public NcPanel(IContainer container) : base()
        {
            container.Add(this);
        }

        [Description("Legt den Titel für den ToolTip fest.")]
        [Category("GalmeVio"), DefaultValue("")]
        [Browsable(true)]
        public string ToolTipTitle
        {
            get { return mToolTipTitle; }
            set { mToolTipTitle = value; }
        }

        [Category("GalmeVio"), DefaultValue("")]
        [Browsable(true)]
        [Description("Legt den Text für den ToolTip fest.")]
        public string ToolTipText
        {
            get { return mToolTipText; }
            set { mToolTipText = value; }
        }

        [Category("GalmeVio"), DefaultValue("")]
        [Browsable(true)]
        [Description("Legt die Rechte für das Steuerelement fest.")]
        public string RechteVerwaltung
        {
            get { return mRechteVerwaltung; }
            set { mRechteVerwaltung = value; }
        }

        [Category("GalmeVio"), DefaultValue(false)]
        [Browsable(true)]
        [Description("Legt fest, ob die Rechte aktiviert sind.")]
        public bool RechteAktiviert
        {
            get { return mRechteAktiviert; }
            set { mRechteAktiviert = value; }
        }

        [Category("GalmeVio")]
        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        [Browsable(true)]
        public string HelpID { get; set; }

        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        [Category("GalmeVio")]
        [Browsable(true)]
        public string[] EmbeddedHelpIDs { get; set; }

        [Category("GalmeVio")]
        [Description("Legt die OnlineHelpID fest unter der die Hilfe gesucht wird.")]
        [Browsable(true)]
        public string OnlineHelpID { get; set; }

        /// <summary>
        /// Private mirror of the numeric status that PruefeRecht returns; any number other than 10,
        /// 20 or 30 matches no branch and leaves Visible and Enabled as they were.
        /// </summary>
        private enum NeRechteStatusEnum
        { aktiv = 10, inaktiv = 20, disabled = 30 }

        /// <summary>
        /// ToolTip, Rechte und Hilfe werden nur zur Laufzeit gesetzt; die Rechte werden nur
        /// geprüft, wenn RechteAktiviert gesetzt ist.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // At design time no tooltip, rights check or help hookup is applied.
            if (DesignMode) { return; }

            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this, mToolTipText);

            if (mRechteAktiviert)
            {
                // Rechteschlüssel: voller Typname des Formulars, "->", Name des Steuerelements.
                string vFormular = string.Format("{0}->{1}", FindForm().GetType().FullName, Name);
                NeRechteStatusEnum vRecht = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, vFormular);

                // The three checks are independent: aktiv sets Visible to true even if the
                // designer had hidden the panel, and disabled only disables it without changing
                // visibility.
                if (vRecht == NeRechteStatusEnum.aktiv) { Visible = true; }
                if (vRecht == NeRechteStatusEnum.disabled) { Enabled = false; }
                if (vRecht == NeRechteStatusEnum.inaktiv) { Visible = false; }
            }

            HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }
    }
}
