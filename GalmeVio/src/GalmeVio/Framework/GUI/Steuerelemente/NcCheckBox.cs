/*
 * Extends the WinForms check box with a tooltip, a rights-driven visible or enabled state, a help
 * hook and an option that limits mouse clicks to the box area. The tooltip and rights properties
 * take effect in OnCreateControl, which skips all of this in design mode, so later changes to them
 * are not applied. WndProc filters left-button messages when NurBoxClickbar is set.
 * OnCheckedChanged suppresses the CheckedChanged event in design mode.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using System.ComponentModel;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.Framework;


namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcCheckBox : System.Windows.Forms.CheckBox, NiRechteVerwaltedControl, NiToolTipControl, NiSelbsthaltendControl, NiControl, NiHelpControl
    {
        #region Eigenschaften

        /// <summary>
        /// Titel des ToolTipps
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [DefaultValue("")]
        [Description("Legt den Titel für den ToolTip fest.")]
        public string ToolTipTitle
        {
            get { return mToolTipTitle; }
            set { mToolTipTitle = value; }
        }
        /// <summary>
        /// Text des ToolTipps
        /// </summary>
        [DefaultValue("")]
        [Description("Legt den Text für den ToolTip fest.")]
        [Browsable(true)]
        [Category("GalmeVio")]
        public string ToolTipText
        {
            get { return mToolTipText; }
            set { mToolTipText = value; }
        }

        /// <summary>
        /// Name des Sicherheitsrechts
        /// </summary>
        [Description("Legt die Rechte für das Steuerelement fest.")]
        [Category("GalmeVio")]
        [DefaultValue("")]
        [Browsable(true)]
        public string RechteVerwaltung
        {
            get { return mRechteVerwaltung; }
            set { mRechteVerwaltung = value; }
        }

        /// <summary>
        /// Legt fest, ob das Control "Selbsthaltend ist oder nicht
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt fest, ob ein Steuerelement 'Selbsthaltend' ist oder nicht.")]
        [DefaultValue(false)]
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
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("Legt fest, ob die Rechte aktiviert sind.")]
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
        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        [Category("GalmeVio")]
        [Browsable(true)]
        public string[] EmbeddedHelpIDs { get; set; }

        /// <summary>
        /// Legt fest, ob nur das Kästchen klickbar ist.
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("Legt fest, ob nur das Kästchen klickbar ist, oder das ganze Control mit Text.")]
        public bool NurBoxClickbar
        {
            get { return mNurBoxClickbar; }
            set { mNurBoxClickbar = value; }
        }

        #endregion

        #region private Felder
        /// <summary>
        /// Win32 message ids for left-button down, up and double click, which WndProc compares
        /// against Message.Msg.
        /// </summary>
        protected int WM_LBUTTONDOWN = 0x201;
        protected int WM_LBUTTONUP = 0x202;
        protected int WM_LBUTTONDBLCLK = 0x0203;

        protected System.Windows.Forms.ToolTip mToolTip = new ToolTip();
        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = string.Empty;
        private string mToolTipText = string.Empty;


        protected bool mNurBoxClickbar = false;

        protected System.Windows.Forms.CheckBox mCheckBox;
        /// <summary>
        /// Client area that accepts clicks when NurBoxClickbar is true: x from 0 to 14 and y from 5
        /// to 19, since Rectangle.Contains excludes the right and bottom edges.
        /// </summary>
        protected System.Drawing.Rectangle mClickSquare = new System.Drawing.Rectangle(0, 5, 15, 15);
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcCheckBox():base()
        {
            // Repaints the whole control whenever it is resized.
            ResizeRedraw = true;
        }

        /// <summary>
        /// OnCreateControl maps the rights result onto this enum by its name, so a result whose
        /// name is missing here makes Enum.Parse throw.
        /// </summary>
        private enum NeRechteStatusEnum
        {
            aktiv = 10,
            inaktiv = 20,
            disabled = 30,
        }

        private bool mSelbsthaltend = false;


        /// <summary>
        /// Outside design mode, registers the tooltip, applies the rights result when
        /// RechteAktiviert is true, and attaches the global help handler to HelpRequested.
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
                // The rights key joins the form's full type name and the control name. For
                // example, a box named cbxDebug on form type A.B.Form1 gives A.B.Form1->cbxDebug.
                // FindForm must find a form here.
                string tmpFormName = string.Format("{0}->{1}", FindForm().GetType().FullName.ToString(), Name.ToString());
                tmpRecht = Enum.Parse(typeof(NeRechteStatusEnum),
                             NcEnvironment.Rechteverwaltung.PruefeRecht
                             (mRechteVerwaltung, tmpFormName).ToString()) as NeRechteStatusEnum? ?? NeRechteStatusEnum.aktiv;
                // aktiv shows the control, inaktiv hides it, and disabled only disables it without
                // touching Visible.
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
        /// In design mode the base call is skipped, so CheckedChanged handlers are not raised
        /// there.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (DesignMode)
                return;
                                
                base.OnCheckedChanged(e);
        }
  
        /// <summary>
        /// When NurBoxClickbar is set, left-button messages are dropped unless the cursor lies
        /// inside mClickSquare. For example, a click at (40, 10) is ignored, while one at (7, 10)
        /// reaches the base check box. The position is read from the cursor when the message is
        /// processed, not from the message itself.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if ((m.Msg == WM_LBUTTONDOWN ||
                m.Msg == WM_LBUTTONUP ||
                m.Msg == WM_LBUTTONDBLCLK) && mNurBoxClickbar)
            {
                System.Drawing.Point point = this.PointToClient(Cursor.Position);

                if (!mClickSquare.Contains(point))
                {
                    return;
                }
            }
            base.WndProc(ref m);
        }

    }
}
