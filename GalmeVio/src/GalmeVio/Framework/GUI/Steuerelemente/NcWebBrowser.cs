/*
 * Extends the WinForms WebBrowser with designer properties for a tooltip and a rights key, and
 * applies both once when the control is created at runtime. Title and text go into the browser's
 * own ToolTip. When RechteAktiviert is set, the rights service in NcEnvironment returns a status
 * that sets visibility or enablement. These properties must be set before creation, because
 * OnCreateControl reads them only there.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcWebBrowser : WebBrowser, NiRechteVerwaltedControl, NiToolTipControl, NiControl
    {
        /// <summary>
        /// These values must match the integers PruefeRecht returns, because its result is cast
        /// straight to this enum; any other integer matches no branch below and leaves the control
        /// unchanged.
        /// </summary>
        private enum NeRechteStatusEnum
        {
            aktiv=10,
            inaktiv=20,
            disabled=30,
        }

        /// <summary>
        /// Each browser has its own ToolTip, so ToolTipTitle on it affects only this control.
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();

        private string mRechteVerwaltung = string.Empty;
        private string mToolTipTitle = "";
        private string mToolTipText = "";
        private bool mRechteAktiviert;

        [Description("Legt den Titel für den ToolTip fest.")]
        [DefaultValue("")]
        [Browsable(true)]
        [Category("GalmeVio")]
        public string ToolTipTitle
        {
            get { return mToolTipTitle; }
            set { mToolTipTitle = value; }
        }

        [Description("Legt den Text für den ToolTip fest.")]
        [Browsable(true)]
        [DefaultValue("")]
        [Category("GalmeVio")]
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

        [Browsable(true)]
        [DefaultValue("")]
        [Description("Legt die Rechte für das Steuerelement fest.")]
        [Category("GalmeVio")]
        public string RechteVerwaltung
        {
            get { return mRechteVerwaltung; }
            set { mRechteVerwaltung = value; }
        }

        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Legt fest, ob die Rechte aktiviert sind.")]
        [Category("GalmeVio")]
        public bool RechteAktiviert
        {
            get { return mRechteAktiviert; }
            set { mRechteAktiviert = value; }
        }

        /// <summary>
        /// Standardkonstruktor, does nothing...
        /// </summary>
        public NcWebBrowser()
        {
        }

        /// <summary>
        ///  overloaded Konstruktor,
        /// @aufgerufen von Container
        /// </summary>
        /// <param name="container">
        /// </param>
        public NcWebBrowser(IContainer container)
        {
            // Registers with the container so it disposes this browser along with its other
            // components.
            container.Add(this);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // In the designer no tooltip is attached and no rights lookup runs, so design-time
            // rendering does not depend on NcEnvironment.
            if (DesignMode)
            {
                return;
            }

            // ToolTips setzen, falls vorhanden
            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this, mToolTipText);

            if (mRechteAktiviert)
            {
                NeRechteStatusEnum lRechtStatus = NeRechteStatusEnum.inaktiv;

                // Builds the key for this control from the form's full type name and the control's
                // Name. For example, form My.App.MainForm with control browser1 gives
                // "My.App.MainForm->browser1". FindForm must find a form here, otherwise this line
                // throws.
                String lUiName = String.Format("{0}->{1}",
                    this.FindForm().GetType().FullName.ToString(),
                    this.Name.ToString());

                //pruefe.Recht.auf.Schreib.und.Leserechte
                lRechtStatus = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, lUiName);

                //Recht.ist.aktiv.GUI.sichtbar
                if (lRechtStatus == NeRechteStatusEnum.aktiv)
                {
                    this.Visible = true;
                }
                //Recht.ist.disabled.GUI.disabled
                if (lRechtStatus == NeRechteStatusEnum.disabled)
                {
                    // Disabled leaves Visible unchanged, so the browser stays shown but cannot be
                    // used.
                    this.Enabled = false;
                }
                //Recht.ist.nicht.aktiv.GUI.unsichtbar
                if (lRechtStatus == NeRechteStatusEnum.inaktiv)
                {
                    this.Visible = false;
                }
            }
        }
    }
}
