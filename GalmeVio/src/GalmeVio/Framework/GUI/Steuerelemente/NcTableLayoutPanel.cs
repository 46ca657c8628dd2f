/*
 * Extends TableLayoutPanel with a designer-set tooltip, a permission check and help wiring, all
 * applied once when the control is created at runtime. OnCreateControl copies ToolTipTitle and
 * ToolTipText into mToolTip. If RechteAktiviert is set, it then asks
 * NcEnvironment.Rechteverwaltung about RechteVerwaltung for this form and control and shows, hides
 * or disables the panel. Finally it attaches the help handler.
 */
using System.Windows.Forms;
using System.ComponentModel;
using GalmeVio.Framework.General;
using GalmeVio.Common.Framework;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcTableLayoutPanel : TableLayoutPanel, NiRechteVerwaltedControl, NiToolTipControl, NiControl, NiHelpControl
    {
        protected ToolTip mToolTip = new ToolTip();
        private bool mRechteAktiviert;
        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = "";
        private string mToolTipText = "";

        public NcTableLayoutPanel() : base() { }
        /// <summary>
        /// Adds the panel to the container so it is disposed along with it; a null container throws
        /// NullReferenceException.
        /// </summary>
        public NcTableLayoutPanel(System.ComponentModel.IContainer container) : base()
        {
            container.Add(this);
        }

        /// <summary>
        /// Read only in OnCreateControl, so tooltip changes after creation never reach mToolTip.
        /// </summary>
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

        /// <summary>
        /// These numeric values must match what PruefeRecht returns; any other number leaves
        /// Visible and Enabled untouched.
        /// </summary>
        private enum NeRechteStatusEnum
        { aktiv = 10, inaktiv = 20, disabled = 30 }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // At design time none of the runtime wiring runs, the tooltip included.
            if (DesignMode) { return; }

            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this, mToolTipText);

            // Like the other controls, the permission check runs only when RechteAktiviert is set.
            if (mRechteAktiviert)
            {
                NeRechteStatusEnum vRecht = NeRechteStatusEnum.aktiv;
                // The key joins the form's full type name and the control name, for example
                // "Demo.MainForm->tlpMain", so the panel must already sit on a form when it is
                // created.
                string vFormular = string.Format("{0}->{1}", FindForm().GetType().FullName.ToString(), this.Name.ToString());
                vRecht = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, vFormular);

                if (vRecht == NeRechteStatusEnum.aktiv) { this.Visible = true; }
                if (vRecht == NeRechteStatusEnum.disabled) { this.Enabled = false; }
                if (vRecht == NeRechteStatusEnum.inaktiv) { this.Visible = false; }
            }

            HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }

        [Category("GalmeVio")]
        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        [Browsable(true)]
        public string HelpID { get; set; }

        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        [Category("GalmeVio")]
        [Browsable(true)]
        public string[] EmbeddedHelpIDs { get; set; }
    }
}
