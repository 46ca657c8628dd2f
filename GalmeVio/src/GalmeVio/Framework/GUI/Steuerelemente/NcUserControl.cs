/*
 * Base user control that adds a tooltip, rights-based visibility and help IDs to UserControl. The
 * properties only store the tooltip and rights settings; these take effect in OnCreateControl at
 * runtime. That method applies the tooltip. If rights are enabled, it asks the rights service for
 * a status for this control, which shows, hides or disables the control. Finally, it routes help
 * requests to the shared help handler.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using System.ComponentModel;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcUserControl : UserControl, NiRechteVerwaltedControl, NiToolTipControl, NiControl, NiHelpControl
    {
        protected ToolTip mToolTip = new ToolTip();

        private string mRechteVerwaltung = string.Empty;
        private bool mRechteAktiviert;
        private string mToolTipTitle = "";
        private string mToolTipText = "";

        /// <summary>
        /// The numbers must match the integers returned by PruefeRecht, because that result is cast
        /// straight to this enum.
        /// </summary>
        private enum NeRechteStatusEnum
        {
            aktiv = 10,
            inaktiv = 20,
            disabled = 30
        }

        #region Eigenschaften
        #region ToolTip
        [DefaultValue(""), Browsable(true), Description("Legt den Titel für den ToolTip fest."), Category("GalmeVio")]
        public string ToolTipTitle
        {
            get { return mToolTipTitle; }
            set { mToolTipTitle = value; }
        }

        [Category("GalmeVio"), DefaultValue(""), Description("Legt den Text für den ToolTip fest."), Browsable(true)]
        public string ToolTipText
        {
            get { return mToolTipText; }
            set { mToolTipText = value; }
        }
        #endregion

        #region "Rechteverwaltung"

        /// <summary>String zur Rechteverwaltung</summary>
        [Browsable(true), DefaultValue(""), Description("Legt die Rechte für das Steuerelement fest."), Category("GalmeVio")]
        public string RechteVerwaltung
        {
            get { return mRechteVerwaltung; }
            set { mRechteVerwaltung = value; }
        }

        /// <summary>
        /// Legt fest, ob die Rechtevereinbarung verwendet werden soll
        /// </summary>
        [Browsable(true), DefaultValue(false), Description("Legt fest, ob die Rechte aktiviert sind."), Category("GalmeVio")]
        public bool RechteAktiviert
        {
            get { return mRechteAktiviert; }
            set { mRechteAktiviert = value; }
        }
        #endregion

        #region "Hilfe"

        [Description("Legt die ID fest unter der die Hilfe gesucht wird."), Category("GalmeVio"), Browsable(true)]
        public virtual string HelpID { get; set; }

        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird."), Category("GalmeVio"), Browsable(true)]
        public virtual string[] EmbeddedHelpIDs { get; set; }
        #endregion

        #endregion

        #region constructor
        public NcUserControl()
        {
        }

        public NcUserControl(IContainer container)
        {
            // Registering with the container lets the control be disposed together with it.
            container.Add(this);
        }
        #endregion
   
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In the designer, no tooltip, rights check or help hookup takes place.
            if (this.DesignMode)
                return;

            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this, mToolTipText);

            if (mRechteAktiviert)
            {
                NeRechteStatusEnum neRechteStatus = NeRechteStatusEnum.aktiv;
                // Joins the form's full type name and this control's Name. For example, a control
                // pnlA on form type X.Y.Hauptform gives "X.Y.Hauptform->pnlA". This requires the
                // control to sit on a form.
                string lControlId = string.Format("{0}->{1}", FindForm().GetType().FullName.ToString(), this.Name.ToString());
                neRechteStatus = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, lControlId);
                // Only the three known values change anything, and any other number leaves Visible
                // and Enabled as they were. The disabled status keeps the current visibility.
                if (neRechteStatus == NeRechteStatusEnum.aktiv)
                    this.Visible = true;
                if (neRechteStatus == NeRechteStatusEnum.disabled)
                    this.Enabled = false;
                if (neRechteStatus == NeRechteStatusEnum.inaktiv)
                    this.Visible = false;
            }
            // Attached after the rights check, including when the control was hidden or disabled
            // by it.
            HelpRequested+= NcEnvironment.Hilfe.HilfeEventHandler;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "NcUserControl";
            this.ResumeLayout(false);
        }
    }
}
