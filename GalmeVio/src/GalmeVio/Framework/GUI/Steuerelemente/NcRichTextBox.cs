/*
 * Extends the WinForms RichTextBox with tooltip, permission and help settings that are applied
 * once, when the control is created. The properties only store values, and only OnCreateControl
 * reads the tooltip and permission settings. It first runs the base, then skips everything in the
 * designer. Otherwise it sets up the tooltip, optionally asks NcEnvironment.Rechteverwaltung for a
 * status that is turned into Visible or Enabled, and finally hooks the shared help handler.
 * Changing ToolTipText, ToolTipTitle, RechteVerwaltung or RechteAktiviert after creation therefore
 * has no effect on the control.
 */
using System;
using GalmeVio.Common.Framework;
using System.Windows.Forms;
using System.ComponentModel;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcRichTextBox : RichTextBox, NiRechteVerwaltedControl, NiToolTipControl, NiSelbsthaltendControl,
        NiControl, NiHelpControl
    {
        /// <summary>
        /// Each control has its own ToolTip instance; the field is protected so that subclasses can
        /// reach it.
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();
        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = "";
        private string mToolTipText = "";
        private bool mSelbsthaltend = false;
        private bool mRechteAktiviert = false;

        /// <summary>
        /// Legt den Titel für den Tooltip fest
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt den Titel für den ToolTip fest.")]
        [Browsable(true), DefaultValue("")]
        public string ToolTipTitle
        {
            get { return mToolTipTitle; }
            // The setter only stores the title, which is applied in OnCreateControl.
            set { mToolTipTitle = value; }
        }
        /// <summary>
        /// Legt den Text für den Tooltip fest
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt den Text für den ToolTip fest.")]
        [Browsable(true), DefaultValue("")]
        public string ToolTipText
        {
            get { return mToolTipText; }
            set { mToolTipText = value; }
        }
        /// <summary>
        /// Legt die Rechte für das Steuerelement fest
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt die Rechte für das Steuerelement fest.")]
        [Browsable(true), DefaultValue("")]
        public string RechteVerwaltung
        {
            get { return mRechteVerwaltung; }
            // This key is passed to PruefeRecht together with the form-qualified control path.
            set { mRechteVerwaltung = value; }
        }
        /// <summary>
        /// Legt fest, ob ein Steuerelement 'Selbsthaltend' ist oder nicht.
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt fest, ob ein Steuerelement 'Selbsthaltend' ist oder nicht.")]
        [Browsable(true), DefaultValue(false)]
        public bool Selbsthaltend
        {
            get { return mSelbsthaltend; }
            set { mSelbsthaltend = value; }
        }
        /// <summary>
        /// Legt fest, ob die Rechte aktiviert sind
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt fest, ob die Rechte aktiviert sind.")]
        [Browsable(true), DefaultValue(false)]
        public bool RechteAktiviert
        {
            get { return mRechteAktiviert; }
            set { mRechteAktiviert = value; }
        }
        /// <summary>
        /// Legt die ID fest unter der die Hilfe gesucht wird.
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        [Browsable(true)]
        public string HelpID { get; set; }
        /// <summary>
        /// Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        [Browsable(true)]
        public string[] EmbeddedHelpIDs { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcRichTextBox() 
        { 
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcRichTextBox(IContainer container)
        {
            // Registering with the container means that disposing the container also disposes this
            // control.
            container.Add(this);
        }
        /// <summary>
        /// OnCreate
        /// </summary>
        protected override void OnCreateControl()
        {
            //Basisklasse
            base.OnCreateControl();

            //im DesignMode gleich beenden
            if (this.DesignMode) return;

            #region ToolTip
            // The title is set on this control's own ToolTip before the text is attached.
            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this, mToolTipText);
            #endregion ToolTip 

            #region Rechte
            //Rechte
            if (mRechteAktiviert)
            {
                // default(NeRechteStatusEnum) is 0, which matches no member; the next call
                // replaces it.
                NeRechteStatusEnum lbStatus = default(NeRechteStatusEnum);

                // As an example, a form of type A.B.MainForm and the control name txtNotes give
                // the path "A.B.MainForm->txtNotes". The control must already sit on a form when
                // it is created, because the result of FindForm is dereferenced here.
                string lsFullControlPath = string.Format("{0}->{1}",
                    FindForm().GetType().FullName.ToString(),
                    Name.ToString());

                // The numeric result is cast to the private enum: 10 shows the control, 20 hides
                // it and 30 disables it. Any other number leaves Visible and Enabled as they were.
                lbStatus = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, lsFullControlPath);

                // The checks are independent: "aktiv" makes the control visible but does not
                // enable it, and "disabled" changes only Enabled, not visibility.
                if (lbStatus == NeRechteStatusEnum.aktiv) Visible = true;
                if (lbStatus == NeRechteStatusEnum.disabled) Enabled = false;
                if (lbStatus == NeRechteStatusEnum.inaktiv) Visible = false;
            }
            #endregion Rechte

            #region Hilfe
            // The help handler comes from NcEnvironment.Hilfe and is attached each time
            // OnCreateControl runs.
            HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
            #endregion Hilfe
        }

        /// <summary>
        /// OnLostFocus
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            // Only defers to the base, which raises LostFocus.
            base.OnLostFocus(e);
        }

        #region Enumerationen
        /// <summary>
        /// The numbers must match the status values returned by PruefeRecht, since the result is
        /// cast straight to this enum.
        /// </summary>
        private enum NeRechteStatusEnum
        {
            aktiv = 10,
            inaktiv = 20,
            disabled = 30
        }
        #endregion Enumerationen
    }
}
