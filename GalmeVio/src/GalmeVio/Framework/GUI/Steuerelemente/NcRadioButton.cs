using System;
using System.Windows.Forms;
using System.ComponentModel;
using GalmeVio.Framework.GUI;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Der <see cref="RadioButton"/> der GalmeVio.
    /// </summary>
    public class NcRadioButton : RadioButton, NiRechteVerwaltedControl, NiToolTipControl, NiSelbsthaltendControl, NiControl, NiHelpControl
    {
        /// <summary>
        /// The numbers must match the values returned by the permission check.
        /// </summary>
        private enum NeRechteStatusEnum
        {
            aktiv = 10,
            inaktiv = 20,
            disabled = 30
        }

        /// <summary>
        /// Title and text are applied to this ToolTip only in OnCreateControl; later property
        /// changes are not shown.
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();
        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = "";
        private string mToolTipText = "";
        /// <summary>
        /// Selbsthaltend is only stored here; this class does not read it.
        /// </summary>
        private bool mSelbsthaltend = false;
        private bool mRechteAktiviert = false;
        /// <summary>
        /// Legt den Titel für den ToolTip fest.
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt den Titel für den ToolTip fest.")]
        [Browsable(true), DefaultValue("")]
        public string ToolTipTitle
        {
            get { return mToolTipTitle; }
            set { mToolTipTitle = value; }
        }
        /// <summary>
        /// Legt den Text für den ToolTip fest.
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
        /// Legt die Rechte für das Steuerelement fest.
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt die Rechte für das Steuerelement fest.")]
        [Browsable(true), DefaultValue("")]
        public string RechteVerwaltung
        {
            get { return mRechteVerwaltung; }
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
        /// Legt fest, ob die Rechte aktiviert sind.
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
        public NcRadioButton() 
        { 
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcRadioButton(IContainer container)
        {
            // Registers the control with the designer's container so it is disposed with it; a
            // null container throws.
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
            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this, mToolTipText);
            #endregion ToolTip 

            #region Rechte
            //Rechte
            if (mRechteAktiviert)
            {
                NeRechteStatusEnum lbStatus = default(NeRechteStatusEnum);

                // The key has the form "FormTypeFullName->ControlName". FindForm() has to return a
                // form, so the control must sit on one when it is created.
                string lsFullControlPath = string.Format("{0}->{1}",
                    FindForm().GetType().FullName.ToString(),
                    Name.ToString());

                lbStatus = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, lsFullControlPath);

                // Unknown status values change nothing. "aktiv" makes the control visible again
                // but does not enable it.
                if (lbStatus == NeRechteStatusEnum.aktiv) Visible = true;
                if (lbStatus == NeRechteStatusEnum.disabled) Enabled = false;
                if (lbStatus == NeRechteStatusEnum.inaktiv) Visible = false;
            }
            #endregion Rechte

            #region Hilfe
            // The help handler is added again if OnCreateControl runs more than once.
            HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
            #endregion Hilfe
        }

        /// <summary>
        /// OnCheckedChanged
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCheckedChanged(EventArgs e)
        {
            
            // Only passes the call to the base class, which raises CheckedChanged and keeps the
            // radio group exclusive.
            base.OnCheckedChanged(e);
        }
    }
}
