using System.Windows.Forms;
using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Interface;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Filter;
using GalmeVio.Framework.GUI;
using GalmeVio.Common.Framework.GUI;

namespace GalmeVio.Framework.Interface.Wizard
{
    /// <summary>
    /// View für den Einstellungen für die Schnittstellen.
    /// </summary>
    internal partial class NcWizardDataViewItemEinstellungen : NcUserControl, NiWizardDataView, NiBenachrichtigungsControl
    {
        /// <summary>
        /// Das UserControl der Einstellung.
        /// </summary>
        private UserControl mUserControl;

        /// <summary>
        /// Der Name des Wizardzustands.
        /// </summary>
        private string mWizardZustandName = string.Empty;

        #region IWizardDataView Members
        /// <summary>
        /// Gibt den Namen des Wizard Zustands zurück.
        /// </summary>
        public string WizardZustandName
        {
            get { return mWizardZustandName; }
        }

        /// <summary>
        /// Gibt die Beschreibung der Einstellungen zurück.
        /// </summary>
        public string Beschreibung
        {
            get
            {
                // A control that does not implement NiFilterItemEinstellung yields an empty
                // description.
                if (mUserControl is NiFilterItemEinstellung && !string.IsNullOrEmpty((mUserControl as NiFilterItemEinstellung).Beschreibung))
                {
                    return (mUserControl as NiFilterItemEinstellung).Beschreibung;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gibt die Bezeichnung der Einstellung zurück.
        /// </summary>
        public string Bezeichnung
        {
            get
            {
                if (mUserControl is NiFilterItemEinstellung && !string.IsNullOrEmpty((mUserControl as NiFilterItemEinstellung).Name))
                {
                    return (mUserControl as NiFilterItemEinstellung).Name;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gibt den Status der Einstellungen zurück.
        /// </summary>
        public NeEinstellungenStatus? Status
        {
            get
            {
                if (mUserControl is NiFilterItemEinstellung)
                {
                    return (mUserControl as NiFilterItemEinstellung).Status;
                }

                // A control that does not implement NiFilterItemEinstellung always reports
                // Vollstaendig.
                return NeEinstellungenStatus.Vollstaendig;
            }
        }
        #endregion

        public override string[] EmbeddedHelpIDs
        {
            set
            {
                base.EmbeddedHelpIDs = value;
            }
            get
            {
                // Once embedded, the first child supplies the help; before Initialisieren the
                // view's own value is used.
                if (this.Controls.Count > 0 && this.Controls[0] is NiHelpControl)
                {
                    return ((NiHelpControl)this.Controls[0]).EmbeddedHelpIDs;
                }
                return base.EmbeddedHelpIDs;
            }
        }

        public override string HelpID
        {
            set
            {
                base.HelpID = value;
            }
            get
            {
                if (this.Controls.Count > 0 && this.Controls[0] is NiHelpControl)
                {
                    return ((NiHelpControl)this.Controls[0]).HelpID;

                }
                return base.HelpID;
            }
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NcWizardDataViewItemEinstellungen"/>-Klasse.
        /// </summary>
        /// <param name="pUCEinstelung">UserControl ItemEinstellung.</param>
        /// <param name="pWizardZustandName">Wizard Zustand für die ItemEinstellung.</param>
        public NcWizardDataViewItemEinstellungen(UserControl pUCEinstelung, string pWizardZustandName)
            : base()
        {
            InitializeComponent();

            this.mWizardZustandName = pWizardZustandName;
            // The control is only stored here. It is added to Controls when the page is shown.
            this.mUserControl = pUCEinstelung;

        }

        #region NiWizardDataView Members

        /// <summary>
        /// Gibt die Daten zurück.
        /// </summary>
        /// <returns>Die Daten.</returns>
        public object GetDaten()
        {
            return null;
        }

        /// <summary>
        /// Setzt die Daten.
        /// </summary>
        /// <param name="pDaten">Die Daten.</param>
        public void SetDaten(object pDaten)
        {
        }

        /// <summary>
        /// Methode welche beim wechsel vom Control aufgerufen wird um die Daten zu laden.
        /// </summary>
        public void OnControlAngezeigt()
        {
            // May be called off the UI thread. Windows Forms controls may only be changed on their
            // own thread, so the call is marshalled.
            if (this.InvokeRequired)
            {
                MethodInvoker moInitialisieren = () => { this.Initialisieren(); };
                this.Invoke(moInitialisieren);
            }
            else
            {
                this.Initialisieren();
            }
        }

        /// <summary>
        /// Initialisiert das UserControl.
        /// </summary>
        private void Initialisieren()
        {
            // The control fills the page and hides its own button bar while it sits inside the
            // wizard.
            this.mUserControl.Dock = DockStyle.Fill;
            this.Controls.Add(this.mUserControl);
            if (mUserControl is NiFilterItemEinstellung)
            {
                ((NiFilterItemEinstellung)mUserControl).ButtonLeisteAnzeigen = false;
            }
            // Assumes the settings control is the first child of this view.
            if (this.Controls.Count > 0 && this.Controls[0] is NiFilterItemEinstellung)
            {
                ((NiFilterItemEinstellung)this.Controls[0]).OnControlAngezeigt();
            }
            
        }

        /// <summary>
        /// Methode welche aufgerufen wird bevor sich das Steuerelement zum anchließen der Datei vom Controller schließt.
        /// </summary>
        /// <param name="pSpeichernAbfragen">Ob das vorhandensein von nicht gespeicherten Daten beim Schließen abgefragt (nur für NiMask) werden soll.</param>
        /// <returns>Ob das schließen der Maske zugelassen ist oder nicht.</returns>
        public bool BeforeControlVerlassen(bool pSpeichernAbfragen)
        {
            return this.BeforeControlVerlassen();
        }

        /// <summary>
        /// Methode welche aufgerufen wird bevor sich das Steuerelement schließt.
        /// </summary>
        /// <returns>Ob das schließen der Maske zugelassen ist oder nicht.</returns>
        public bool BeforeControlVerlassen()
        {
            // The inner result is ignored, so leaving the page is always allowed.
            if (this.Controls.Count > 0 && this.Controls[0] is NiFilterItemEinstellung)
            {
                ((NiFilterItemEinstellung)this.Controls[0]).BeforeControlVerlassen(false);
            }
            return true;
        }

        /// <summary>
        /// Keydown.
        /// </summary>
        /// <param name="sender">Objekt.</param>
        /// <param name="e">KeyEventArgs.</param> 
        public virtual void KeyDownEvent(object sender, KeyEventArgs e)
        {
            if (this.Controls.Count > 0 && this.Controls[0] is NiBenachrichtigungsControl)
            {
                ((NiBenachrichtigungsControl)this.Controls[0]).KeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Ermittelt den Status.
        /// </summary>
        public void StatusErmitteln()
        {
            if (mUserControl is NiFilterItemEinstellung)
            {
                (mUserControl as NiFilterItemEinstellung).StatusErmitteln();
            }
        }


        #endregion
    }
}
