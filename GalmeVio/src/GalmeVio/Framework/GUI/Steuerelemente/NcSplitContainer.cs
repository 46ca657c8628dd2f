using System;
using GalmeVio.Common.Framework;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using System.ComponentModel;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.GUI;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Splitt-Container der GalmeVio
    /// </summary>
    public class NcSplitContainer : SplitContainer, NiRechteVerwaltedControl, NiToolTipControl, NiControl,
        NiHelpControl, NiBenachrichtigungsControl
    {
        #region Enumerationen
        /// <summary>
        /// Verhältnis, wie der Splitter standardmäßig positioniert werden soll.
        /// </summary>
        public enum NeSplitterVerhaeltnis
        {
            /// <summary>
            /// 2/3 zu 1/3 (66% zu 33%)
            /// </summary>
            ZweiDrittelEinDrittel,
            /// <summary>
            /// 3/5 zu 2/5 (60% zu 40%)
            /// </summary>
            DreiFuenftelZweiFuenftel,
            /// <summary>
            /// 1/1 zu 1/1 (50% zu 50%)
            /// </summary>
            HalbHalb
        }
        /// <summary>
        /// Must match the values returned by the permission check: 10, 20, 30.
        /// </summary>
        private enum NeRechteStatusEnum
        {
            aktiv = 10,
            inaktiv = 20,
            disabled = 30
        }
        #endregion Enumeration

        protected ToolTip mToolTip = new ToolTip();
        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = "";
        private string mToolTipText = "";
        /// <summary>
        /// Without a setting this is ZweiDrittelEinDrittel, the enum's first value (0).
        /// </summary>
        protected NeSplitterVerhaeltnis mSplitterVerhaeltnis;
        protected bool mSplitterVerhaeltnisVerwenden = false;
        private bool mRechteAktiviert = false;
        /// <summary>
        /// Set to true only once a ratio has been applied without error, so that later resizes no
        /// longer move the splitter the user placed.
        /// </summary>
        private bool mInitialisiert = false;

        /// <summary>
        /// Legt fest, ob die Größenanpassung per Splitterverhältnis verwendet werden soll
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt fest ob die Größenanpassung per Splitterverhältnis verwendet werden soll.")]
        [Browsable(true)]
        public bool SplitterVerhaeltnisVerwenden
        {
            get { return mSplitterVerhaeltnisVerwenden; }
            set { mSplitterVerhaeltnisVerwenden = value; }
        }
        /// <summary>
        /// Legt fest, in welchem Verhältnis der Splitter standardmäßig positioniert werden soll
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt fest in welchem Verhältnis der Splitter standardmäßig positioniert werden soll.")]
        [Browsable(true)]
        public NeSplitterVerhaeltnis SplitterVerhaeltnis
        {
            get { return mSplitterVerhaeltnis; }
            set { mSplitterVerhaeltnis = value; }
        }
        /// <summary>
        /// Legt den Titel für den ToolTip fest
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
        /// Legt den Text für den ToolTip fest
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
        public NcSplitContainer() 
        { 
            Resize += new EventHandler(SplitContainerHandleCreatedEventHandler);
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcSplitContainer(IContainer container)
        {
            // In the constructor DesignMode is always false, because Site is not yet set, so this
            // check never returns early.
            if (this.DesignMode) return;
            container.Add(this);
            // Both constructors hook the ratio handler on Resize.
            Resize += new EventHandler(SplitContainerHandleCreatedEventHandler);
        }

        #region Benachrichtigung
        /// <summary>
        /// Empty member for the notification interface; the container itself has nothing to do when
        /// shown.
        /// </summary>
        public void OnControlAngezeigt()
        {         
        }
        public bool BeforeControlVerlassen()
        {
            // Always allows leaving, because the container holds no data of its own to save.
            return true;
        }
        public bool BeforeControlVerlassen(bool pSpeichernAbfragen )
        {
            return true;
        }

        #endregion Benachrichtigung

        /// <summary>
        /// Setzt die Splitterposition einmalig anhand des Splitterverhältnisses
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SplitContainerHandleCreatedEventHandler(object sender, EventArgs e)
        {
            // Applies the ratio only once, so resizing the window later keeps the user's splitter
            // position.
            if (mInitialisiert) return;

            // Parent bis zum Form durchsuchen
            Control lParent = Parent;
            NcForm lForm = null;
            // Waits until the control sits under an NcForm; before that, early Resize calls return
            // without setting mInitialisiert, so a later Resize tries again.
            while(lParent != null)
            {
                if (lParent is NcForm)
                {
                    lForm = lParent as NcForm;
                    break;
                }
                lParent = lParent.Parent;
            }
            if (lForm == null) return;

            if (mSplitterVerhaeltnisVerwenden)
            {
                try
                {
                    // The distance runs along the height when the panels lie one above the other
                    // (Horizontal), else along the width.
                    int lGroesse = Orientation == Orientation.Horizontal ? Height : Width;
                    switch (mSplitterVerhaeltnis)
                    {
                        case NcSplitContainer.NeSplitterVerhaeltnis.ZweiDrittelEinDrittel:
                            // Integer division rounds down first: 400 gives 133*2 = 266, 3/5 gives
                            // 80*3 = 240, 1/2 gives 200.
                            SplitterDistance = (lGroesse / 3) * 2;
                            break;
                        case NcSplitContainer.NeSplitterVerhaeltnis.DreiFuenftelZweiFuenftel:
                            SplitterDistance = (lGroesse / 5) * 3;
                            break;
                        case NcSplitContainer.NeSplitterVerhaeltnis.HalbHalb:
                            SplitterDistance = (lGroesse / 2);
                            break;
                        default:
                            break;
                    }
                    // Not reached if the SplitterDistance setter throws (for example, when the
                    // value breaks Panel1MinSize or Panel2MinSize). The empty catch swallows that,
                    // and the next Resize tries again.
                    mInitialisiert = true;
                }
                catch { }
            }
        }

        /// <summary>
        /// Empty virtual hook; subclasses override it to handle keys.
        /// </summary>
        public virtual void KeyDownEvent(object sender, KeyEventArgs e)
        {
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

                // The key is "FormTypeFullName->ControlName"; it needs FindForm() to return a
                // form.
                string lsFullControlPath = string.Format("{0}->{1}",
                    FindForm().GetType().FullName.ToString(),
                    Name.ToString());

                lbStatus = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, lsFullControlPath);

                // Only the three known statuses have an effect; "aktiv" does not re-enable the
                // control.
                if (lbStatus == NeRechteStatusEnum.aktiv) Visible = true;
                if (lbStatus == NeRechteStatusEnum.disabled) Enabled = false;
                if (lbStatus == NeRechteStatusEnum.inaktiv) Visible = false;
            }
            #endregion Rechte

            #region Hilfe
            // Subscribes again every time OnCreateControl runs.
            HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
            #endregion Hilfe
        }
    }
}
