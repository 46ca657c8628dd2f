using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Wizard;
using System.Windows;
using System.Windows.Interop;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Filter;

namespace GalmeVio.Framework.Filter.Vorgaenge.Wizard
{
    partial class NcWizardDataViewItemEinstellungen: GalmeVio.Framework.GUI.Steuerelemente.NcUserControl, NiWizardDataView, NiBenachrichtigungsControl
    {
        private string mWizardZustandName = string.Empty;

        public string WizardZustandName
        {
            get { return mWizardZustandName; }
        }

        /// <summary>
        /// The hosted settings panel; every property below forwards to it only when it implements
        /// NiFilterItemEinstellung.
        /// </summary>
        private UserControl mUserControl;

        public string Beschreibung
        {
            get
            {
                // An empty or null description from the panel is reported as an empty string,
                // never null.
                if (mUserControl is NiFilterItemEinstellung && !string.IsNullOrEmpty((mUserControl as NiFilterItemEinstellung).Beschreibung))
                    return (mUserControl as NiFilterItemEinstellung).Beschreibung;

                return string.Empty;
            }
        }

        public string Bezeichnung
        {
            get 
            {
                if (mUserControl is NiFilterItemEinstellung && !string.IsNullOrEmpty((mUserControl as NiFilterItemEinstellung).Name))
                    return (mUserControl as NiFilterItemEinstellung).Name;

                return string.Empty;
            }
        }

        public NeEinstellungenStatus? Status
        {
            get
            {
                if (mUserControl is NiFilterItemEinstellung)
                    return (mUserControl as NiFilterItemEinstellung).Status;

                // A panel that is not a NiFilterItemEinstellung always reports Unvollstaendig rather
                // than null.
                return NeEinstellungenStatus.Unvollstaendig;
            }
        }

		public override string[] EmbeddedHelpIDs
		{
			get
			{
				// Help comes from the first child control, which is the hosted panel added in the
				// constructor; the setter still writes only to the base value.
				if (Controls.Count > 0 && Controls[0] is NiHelpControl)
					return ((NiHelpControl)Controls[0]).EmbeddedHelpIDs;
				else
					return base.EmbeddedHelpIDs;
			}
			set
			{
				base.EmbeddedHelpIDs = value;
			}
		}

		public override string HelpID
		{
			get
			{
				if (this.Controls.Count > 0 && this.Controls[0] is NiHelpControl)
					return ((NiHelpControl)this.Controls[0]).HelpID;
				else
					return base.HelpID;
			}
			set
			{
				base.HelpID = value;
			}
		}

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse NcWizardDataViewItemEinstellungen.
        /// </summary>
        public NcWizardDataViewItemEinstellungen(UserControl pUCEinstelung, string pWizardZustandName)
        {
            InitializeComponent();
            mWizardZustandName = pWizardZustandName;

            // The panel fills this control and is its first child, which the help and visibility
            // methods rely on via Controls[0].
            pUCEinstelung.Dock = DockStyle.Fill;
            this.Controls.Add(pUCEinstelung);
            mUserControl = pUCEinstelung;

            // The panel's own button bar is hidden because the wizard supplies navigation.
            if (pUCEinstelung is NiFilterItemEinstellung)
                (pUCEinstelung as NiFilterItemEinstellung).ButtonLeisteAnzeigen = false;
        }

        #region Methoden

        /// <summary>
        /// Holt die Daten des Nutzerinterfaces und gibt sie als Objekt an den Control zurück.
        /// </summary>
        /// <returns>Das Objekt mit den vom Nutzer eingegebenen Daten</returns>
        public Object GetDaten()
        {
            // This view passes no data; the panel keeps its own state.
            return null;
        }

        /// <summary>
        /// Überträgt ein Objekt auf das Nutzerinterface. 
        /// </summary>
        /// <param name="pDaten">Das Objekt (z.B. NcXRA-Belegung), von dem die Daten auf das Nutzerinterface übertragen werden sollen.</param>
        public void SetDaten(Object pDaten)
        {
            
        }

        /// <summary>
        /// Funktion , die aufgerufen wird, wenn die View per SetCurrentView und somit im TabControl angezeigt wird.
        /// </summary>
        public void OnControlAngezeigt()
        {
            if(Controls.Count>0 && Controls[0] is NiFilterItemEinstellung)
                ((NiFilterItemEinstellung)Controls[0]).OnControlAngezeigt();
        }
            
        /// <summary>
        /// Führt eine Prüfung der Gültigkeit der eingegebenen Werte durch, und gibt diese als Bool zurück.
        /// Diese Funktion wird aufgerufen, wenn der Control durch den Nutzer verlassen wird (z.B, wenn ein anderer Editor aktiviert wird)
        /// </summary>
        /// <param name="pSpeichernAbfragen">gib an, ob eine Nutzerabfrage bzgl. des Speicherns kommen soll</param>
        /// <returns>true, das der Control verlassen werden kann. false, wenn der Control durch den Nutzer verlassen werden darf</returns>
        public bool BeforeControlVerlassen(bool pSpeichernAbfragen)
        {
            // The save prompt flag is ignored; the panel is always left without asking.
            return this.BeforeControlVerlassen();
        }

        /// <summary>
        /// Funktion, die aufgerufen wird, wenn die View per SetCurrentView aus dem TabControl genommen wird.
        /// </summary>
        public bool BeforeControlVerlassen()
        {
            // The panel is notified without a save prompt, and leaving is always allowed whatever
            // it returns.
            if (Controls.Count > 0 && Controls[0] is NiFilterItemEinstellung)
                ((NiFilterItemEinstellung)Controls[0]).BeforeControlVerlassen(false);
            return true;
        }

        public void StatusErmitteln()
        {
            if (mUserControl is NiFilterItemEinstellung)
                (mUserControl as NiFilterItemEinstellung).StatusErmitteln();
        }

        #endregion
		#region Ereignisbehandlung

		public virtual void KeyDownEvent(object sender, KeyEventArgs e)
		{

		}

		#endregion
    }
}
