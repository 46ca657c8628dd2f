/*
 * Extends the WinForms numeric up-down with a tooltip, a rights-driven visible or enabled state
 * and a help hook. These are applied in OnCreateControl outside design mode, so changes to the
 * tooltip or rights properties after that are not applied. The container constructor lets designer
 * code register the control for disposal with its container.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.Framework;
using System.ComponentModel;
namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcNumericUpDown:System.Windows.Forms.NumericUpDown, NiRechteVerwaltedControl, NiToolTipControl, NiSelbsthaltendControl, NiControl, NiHelpControl
    {
        /// <summary>
        /// Titel des ToolTipps
        /// </summary>
        [Category("GalmeVio")]
        [DefaultValue("")]
        [Browsable(true)]
        [Description("Legt den Titel für den ToolTip fest.")]
        public string ToolTipTitle
        {
            get { return mToolTipTitle; }
            set { mToolTipTitle = value; }
        }
        
        /// <summary>
        /// Text des ToolTipps
        /// </summary>
        [Category("GalmeVio")]
        [DefaultValue("")]
        [Browsable(true)]
        [Description("Legt den Text für den ToolTip fest.")]
        public string ToolTipText
        {
            get { return mToolTipText; }
            set { mToolTipText = value; }
        }
            
        /// <summary>
        /// Name des Sicherheitsrechts
        /// </summary>
        [Category("GalmeVio")]
        [DefaultValue("")]
        [Browsable(true)]
        [Description("Legt die Rechte für das Steuerelement fest.")]
        public string RechteVerwaltung
        {
            get { return mRechteVerwaltung; }
            set { mRechteVerwaltung = value; }
        }

        /// <summary>
        /// Tooltip owned by this control. Its title and text are copied from the properties in
        /// OnCreateControl.
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();
        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = string.Empty;
        private string mToolTipText = string.Empty;

        private bool mSelbsthaltend;

        /// <summary>
        /// The rights result is mapped onto this enum by name, so a result name missing here makes
        /// Enum.Parse throw.
        /// </summary>
        private enum NeRechteStatusEnum
        {
            aktiv = 10,
            inaktiv = 20,
            disabled = 30,
        }
        /// <summary>
        /// Legt fest, ob das Control "Selbsthaltend ist oder nicht
        /// </summary>
        [Category("GalmeVio")]
        [DefaultValue(false)]
        [Description("Legt fest, ob ein Steuerelement 'Selbsthaltend' ist oder nicht.")]
        [Browsable(true)]
        public bool Selbsthaltend
        {
            get { return mSelbsthaltend; }
            set { mSelbsthaltend = value; }
        }


        /// <summary>
        /// Sind die Rechte aktiviert ?
        /// </summary>
        [Category("GalmeVio")]
        [DefaultValue(false)]
        [Description("Legt fest, ob die Rechte aktiviert sind.")]
        [Browsable(true)]
        public bool RechteAktiviert { get; set; }

        /// <summary>
        /// HelpID
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        public string HelpID { get; set; }

        /// <summary>
        /// EmbeddedHelpID
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        public string[] EmbeddedHelpIDs { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcNumericUpDown() : base() { }

        /// <summary>
        /// Registers the control in the given container so it is disposed along with it. A null
        /// container throws at the Add call.
        /// </summary>
        public NcNumericUpDown(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
        }

        /// <summary>
        /// Outside design mode, registers the tooltip, applies the rights result when
        /// RechteAktiviert is true, and attaches the global help handler.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (DesignMode)
                return;

            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this,mToolTipText);

            if (RechteAktiviert)
            {
                NeRechteStatusEnum tmpRecht = NeRechteStatusEnum.aktiv;
                // Key format is FormFullTypeName->ControlName. FindForm must return the hosting
                // form, so with RechteAktiviert true the control has to sit on a form when its
                // handle is created.
                string tmpFormName = string.Format("{0}->{1}", FindForm().GetType().FullName.ToString(), Name.ToString());
                tmpRecht = Enum.Parse(typeof(NeRechteStatusEnum),
                             NcEnvironment.Rechteverwaltung.PruefeRecht
                             (mRechteVerwaltung,tmpFormName).ToString()) as NeRechteStatusEnum? ?? NeRechteStatusEnum.aktiv;
                // aktiv shows the control, inaktiv hides it, and disabled only disables it.
                if (tmpRecht == NeRechteStatusEnum.aktiv)
                    this.Visible = true;
                if (tmpRecht == NeRechteStatusEnum.disabled)
                    this.Enabled = false;
                if (tmpRecht == NeRechteStatusEnum.inaktiv)
                    this.Visible = false;
                    
            }

            HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }

        /// <summary>
        /// Only forwards to the base implementation.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

    }
}
