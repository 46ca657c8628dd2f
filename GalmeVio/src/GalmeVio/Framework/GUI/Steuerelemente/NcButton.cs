/*
 * A button that configures itself the first time it is created at runtime. It sets its tooltip,
 * can check a permission key to show, hide or disable itself, and connects its help request to the
 * global help handler. The designer properties only write backing fields. Their values are read
 * once, in OnCreateControl, so they must be set before the control is created. In design mode none
 * of this setup is done.
 */
using System.ComponentModel;
using System.Windows.Forms;

using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Button mit ToolTip, Rechteverwaltung und Hilfe
    /// </summary>
    public class NcButton : Button, NiRechteVerwaltedControl, NiToolTipControl, NiControl, NiHelpControl
    {
        /// <summary>
        /// Only when true does OnCreateControl ask NcEnvironment.Rechteverwaltung about this
        /// button. When false, the button keeps whatever Visible and Enabled state it already has.
        /// </summary>
        private bool mRechteAktiviert;

        /// <summary>
        /// Titel des ToolTips
        /// </summary>
        [DefaultValue("")]
        [Browsable(true)]
        [Description("Legt den Titel für den ToolTip fest.")]
        [Category("GalmeVio")]
        public string ToolTipTitle
        {
            get
            {
                return mToolTipTitle;
            }
            set
            {
                mToolTipTitle = value;
            }
        }

        /// <summary>
        /// Text des ToolTips
        /// </summary>
        [DefaultValue("")]
        [Description("Legt den Text für den ToolTip fest.")]
        [Category("GalmeVio")]
        [Browsable(true)]
        public string ToolTipText
        {
            get
            {
                return mToolTipText;
            }
            set
            {
                mToolTipText = value;
            }
        }

        /// <summary>
        /// Rechte für das Steuerelement
        /// </summary>
        [Description("Legt die Rechte für das Steuerelement fest.")]
        [DefaultValue("")]
        [Browsable(true)]
        [Category("GalmeVio")]
        public string RechteVerwaltung
        {
            get
            {
                return mRechteVerwaltung;
            }
            set
            {
                mRechteVerwaltung = value;
            }
        }

        /// <summary>
        /// Gibt an, ob die Rechte aktiviert sind
        /// </summary>
        [DefaultValue(false)]
        [Description("Legt fest, ob die Rechte aktiviert sind.")]
        [Category("GalmeVio")]
        [Browsable(true)]
        public bool RechteAktiviert
        {
            get
            {
                return mRechteAktiviert;
            }
            set
            {
                mRechteAktiviert = value;
            }
        }

        /// <summary>
        /// ID, unter der die Hilfe gesucht wird
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        public string HelpID
        {
            get;
            set;
        }

        /// <summary>
        /// IDs, unter denen die Embedded-Hilfe gesucht wird
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        [Browsable(true)]
        public string[] EmbeddedHelpIDs
        {
            get;
            set;
        }

        /// <summary>
        /// One ToolTip instance per button. It is filled from mToolTipTitle and mToolTipText when
        /// the control is created.
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();
        /// <summary>
        /// This is the permission key passed to PruefeRecht. It is only consulted when
        /// mRechteAktiviert is set.
        /// </summary>
        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = "";
        private string mToolTipText = "";

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcButton()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcButton(IContainer container)
        {
            // Registering with the designer's components container ties the button's disposal to
            // that container.
            container.Add(this);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In the designer there is no tooltip, no permission check and no help hook. This
            // keeps FindForm and NcEnvironment out of design time.
            if (DesignMode)
            {
                return;
            }

            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this, mToolTipText);

            if (mRechteAktiviert)
            {
                // The lookup key is the full type name of the containing form, then "->", then the
                // control Name. For example, form type "A.B.MainForm" with button "btnOK" gives
                // "A.B.MainForm->btnOK".
                string lcSteuerelement = string.Format("{0}->{1}", FindForm().GetType().FullName, Name);
                // The integer returned by the permission check is cast to the private enum. It
                // only matches a branch below if it equals 10, 20 or 30.
                NeRechteStatusEnum lcStatus = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, lcSteuerelement);

                if (lcStatus == NeRechteStatusEnum.aktiv)
                {
                    Visible = true;
                }

                // A disabled status leaves Visible unchanged and only turns Enabled off. No branch
                // here sets Enabled back to true.
                if (lcStatus == NeRechteStatusEnum.disabled)
                {
                    Enabled = false;
                }

                // Any status value other than the three enum values changes neither Visible nor
                // Enabled.
                if (lcStatus == NeRechteStatusEnum.inaktiv)
                {
                    Visible = false;
                }
            }

            HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }

        /// <summary>
        /// These numeric values must agree with the integers returned by PruefeRecht, since the
        /// comparison is done after a plain cast.
        /// </summary>
        private enum NeRechteStatusEnum : int
        {
            aktiv = 10,
            inaktiv = 20,
            disabled = 30,
        }
    }
}
