using System.Windows.Forms;
using System.ComponentModel;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Die PictureBox der GalmeVio
    /// </summary>
    public class NcPictureBox : PictureBox, NiRechteVerwaltedControl, NiToolTipControl, NiControl, NiHelpControl
    {
        /// <summary>
        /// One ToolTip per instance; its title and text are copied from the properties only once,
        /// in OnCreateControl, so later changes to ToolTipTitle or ToolTipText do not reach it.
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();
        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = "";
        private string mToolTipText = "";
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
            set { mRechteVerwaltung = value; }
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
        public NcPictureBox() 
        { 
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcPictureBox(IContainer container)
        {
            // The designer passes its components container here so the control is disposed
            // together with it; a null container throws.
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

            //ToolTip
            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this, mToolTipText);

            #region Rechte
            //Rechte
            if (mRechteAktiviert)
            {
                NeRechteStatusEnum leStatus = default(NeRechteStatusEnum);

                // The permission key is the full type name of the containing form plus the
                // control's Name, e.g. "App.KundenForm->pbLogo". FindForm() must find a form, so
                // the control has to be placed on one before it is created.
                string lsFullControlPath = string.Format("{0}->{1}",
                    FindForm().GetType().FullName.ToString(),
                    Name.ToString());

                // The result is compared with this class's private enum, so the returned values
                // must keep the numbers 10, 20 and 30.
                leStatus = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, lsFullControlPath);

                // Any status other than the three listed leaves Visible and Enabled as they are.
                // "aktiv" sets Visible back to true but does not set Enabled.
                if (leStatus == NeRechteStatusEnum.aktiv) Visible = true;
                if (leStatus == NeRechteStatusEnum.disabled) Enabled = false;
                if (leStatus == NeRechteStatusEnum.inaktiv) Visible = false;
            }
            #endregion Rechte

            #region Hilfe
            // This subscribes each time OnCreateControl runs, so the handler could be added more
            // than once if the control is created again.
            HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
            #endregion Hilfe
        }

        #region Enumerationen
        /// <summary>
        /// The numbers 10, 20 and 30 have to match the status values of the permission check.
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
