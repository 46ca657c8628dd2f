/*
 * Builds a wizard with one page per general setting of a filter item group and moves between those
 * pages. The model asks the group for its settings map, calls each creator delegate to get that
 * setting's control, wraps it in an NcWizardDataViewItemEinstellungen and registers it under a
 * page name in both WizardZustaende and the inherited view map. Each navigation override first
 * queues a background status check for the page being left, then sets AktuellerWizardZustand and
 * finally calls the base method, which raises WizardZustandWechselnEvent with the new page. The
 * view class passes status, texts, help IDs and UI notifications on to the wrapped control when it
 * implements NiFilterItemEinstellung.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Filter;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.Framework.GUI;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Filter.ItemGroup.Wizard
{
    #region NcFilterItemGroupWizardModel

    class NcFilterItemGroupWizardModel : NcWizardModel
    {

        #region Variablen

        private NiFilterItemGroup mFilterItemGroup;
        /// <summary>
        /// Maps each setting key to the delegate that creates its control; read once in the
        /// constructor from AllgemeineEinstellungen and iterated when the pages are built.
        /// </summary>
        private Dictionary<string, NdItemEinstellungErzeugen> mFilterItemGroupEinstellungen;

        #endregion

        #region Konstruktoren

        internal NcFilterItemGroupWizardModel(NiFilterItemGroup pFilterItemGroup)
            : base(pFilterItemGroup)
        {
            mFilterItemGroup = pFilterItemGroup;

            mFilterItemGroupEinstellungen = mFilterItemGroup.AllgemeineEinstellungen;

            // The pages must exist before the first, last and current page are set below; with an
            // empty settings map all three stay null.
            WizardZustaendeUndViewsErstellen();

            if (WizardZustaende.Count > 0)
            {
                ErsterWizardZustand = WizardZustaende[0];
                LetzterWizardZustand = WizardZustaende[WizardZustaende.Count - 1];
                AktuellerWizardZustand = WizardZustaende[0];
            }
        }


        #endregion

        #region Methoden

        public override void WizardZustaendeUndViewsErstellen()
        {
            // Both collections are reset, so a repeated call rebuilds the page list from scratch
            // rather than appending to it.
            WizardZustaende = new List<string>();
            mWizardZustaendeMitViews.Clear();

            // Alle Generierten Einstellungen erzeugen
            foreach (KeyValuePair<string, NdItemEinstellungErzeugen> kvp in mFilterItemGroupEinstellungen)
            {
                // The page name is the setting key with a fixed prefix, e.g. key "Datum" gives
                // "Einstellung:-Datum"; this name is the key into the view map and the value kept
                // in AktuellerWizardZustand.
                string Wizardzustand = string.Format("Einstellung:-{0}",kvp.Key);

                if ( !WizardZustaende.Contains(Wizardzustand) &&  !mWizardZustaendeMitViews.ContainsKey(Wizardzustand) )
                {
                    WizardZustaende.Add(Wizardzustand);
                    // The creator delegate gets the key, two nulls and the export item's Vorgang;
                    // its result must be a UserControl or the cast throws.
                    mWizardZustaendeMitViews.Add(Wizardzustand, new NcWizardDataViewItemEinstellungen((UserControl)kvp.Value(kvp.Key, null, null, mFilterItemGroup.ExportInterfaceItem.Vorgang), Wizardzustand));

                    // Queues the new page's first status check on the background task group; the
                    // constructor does not wait for it to finish.
                    EinstellungenStatusErmitteln(mWizardZustaendeMitViews[Wizardzustand]);
                }
            }
        }

        /// <summary>
        /// Moves forward one page. On the last page it finishes the wizard with Erfolgreich instead.
        /// </summary>
        public override void ZuNaechstemWizardZustandWechseln(object pDaten)
        {
            string zustand = AktuellerWizardZustand.ToString();
            string wizardZustand = AktuellerWizardZustand.ToString();
            string Hinweis = string.Empty;
            string mLblText = string.Empty;

            try
            {
                // On the last page the current page is reset to the first before finishing, so the
                // model points at the first page again afterwards.
                if (zustand.Equals(LetzterWizardZustand))
                {
                    AktuellerWizardZustand = ErsterWizardZustand;

                    // If no WizardBeenden handler is set, control falls through: the status check
                    // below runs for the first page and the current page is then set back to the
                    // last page, since wizardZustand still holds it.
                    if (WizardBeenden != null)
                    {
                        WizardBeenden(NeWizardErgebnis.Erfolgreich);
                        return;
                    }
                }
                else
                {
                    wizardZustand = NaechstenWizardZustandBestimmen();
                }
            }
            catch (NexDBException ex)
            {
                // Only a NexDBException becomes a title and message for
                // WizardZustandKonnteNichtGewechseltWerdenEvent; any other exception type
                // propagates to the caller.
                mLblText = "Fehler";
                Hinweis = ex.Message;
            }

            if (string.IsNullOrEmpty(Hinweis))
            {
                // The status check must target the page being left, so it runs before
                // AktuellerWizardZustand is overwritten; that page must be a key in the view map
                // or the indexer throws.
                EinstellungenStatusErmitteln(mWizardZustaendeMitViews[AktuellerWizardZustand.ToString()]);
                AktuellerWizardZustand = wizardZustand;
                base.ZuNaechstemWizardZustandWechseln(pDaten);
            }
            else
            {
                // The page stays unchanged on failure; this delegate is invoked without a null
                // check, so it must be assigned before a NexDBException can reach here.
                WizardZustandKonnteNichtGewechseltWerdenEvent(Hinweis, mLblText);
            }
        }

        public override void ZuLetztemWizardZustandWechseln(object pDaten)
        {
            string zustand = AktuellerWizardZustand.ToString();
            string wizardZustand = AktuellerWizardZustand.ToString();

            // Steps back one page and stays put on the first; e.g. with pages A, B, C and current
            // C the result is B. The current page must be in WizardZustaende for this lookup to
            // succeed.
            if (WizardZustaende.IndexOf(zustand) == 0)
            {
                wizardZustand = WizardZustaende[0];
            }
            else
            {
                wizardZustand = WizardZustaende[WizardZustaende.IndexOf(zustand) - 1];
            }

            EinstellungenStatusErmitteln(mWizardZustaendeMitViews[AktuellerWizardZustand.ToString()]);
            AktuellerWizardZustand = wizardZustand;

            base.ZuLetztemWizardZustandWechseln(pDaten);
        }

        public override void WizardZustandWechseln(string pWizardZustand)
        {
            // Jumps straight to a named page; the page being left gets its status check first, and
            // pWizardZustand is not checked against WizardZustaende.
            EinstellungenStatusErmitteln(mWizardZustaendeMitViews[AktuellerWizardZustand.ToString()]);
            AktuellerWizardZustand = pWizardZustand;

            base.WizardZustandWechseln(pWizardZustand);
        }

        private string NaechstenWizardZustandBestimmen()
        {
            string zustand = AktuellerWizardZustand.ToString();
            string wizardZustand = AktuellerWizardZustand.ToString();

            // Returns the following page, or the current one when it is already last; e.g. with
            // three pages and the current at index 1 it returns the page at index 2.
            if (WizardZustaende.IndexOf(zustand) != WizardZustaende.Count - 1)
            {
                wizardZustand = WizardZustaende[WizardZustaende.IndexOf(zustand) + 1];
            }

            return wizardZustand;
        }

        #endregion
    }

    #endregion

    #region NcWizardDataViewItemEinstellungen

    /// <summary>
    /// Wizard page that hosts one setting control filling the whole page and passes status, texts,
    /// help IDs and UI notifications on to it.
    /// </summary>
    class NcWizardDataViewItemEinstellungen : NcUserControl, NiWizardDataView, NiBenachrichtigungsControl
    {
        #region Designervariablen

        private System.ComponentModel.IContainer components;

        #endregion

        #region Variablen

        /// <summary>
        /// The hosted setting control; the other members reach the same control through
        /// Controls[0].
        /// </summary>
        private UserControl mUserControl;

        private string mWizardZustandName = string.Empty;

        #endregion

        #region Properties

        public string WizardZustandName
        {
            get { return mWizardZustandName; }
        }

        public string Beschreibung
        {
            get
            {
                if (mUserControl is NiFilterItemEinstellung && !String.IsNullOrEmpty((mUserControl as NiFilterItemEinstellung).Beschreibung))
                {
                    return (mUserControl as NiFilterItemEinstellung).Beschreibung;
                }

                return string.Empty;
            }
        }

        public string Bezeichnung
        {
            get
            {
                if (mUserControl is NiFilterItemEinstellung && !String.IsNullOrEmpty((mUserControl as NiFilterItemEinstellung).Name))
                {
                    return (mUserControl as NiFilterItemEinstellung).Name;
                }

                return string.Empty;
            }
        }

        public NeEinstellungenStatus? Status
        {
            get
            {
                if (mUserControl is NiFilterItemEinstellung)
                {
                    return (mUserControl as NiFilterItemEinstellung).Status;
                }

                // Controls that are not NiFilterItemEinstellung always count as Vollstaendig, so
                // in GesamtStatusErmitteln such a page makes the whole wizard Vollstaendig.
                return NeEinstellungenStatus.Vollstaendig;
            }
        }

        public override string[] EmbeddedHelpIDs
        {
            get
            {
                // Help IDs come from the hosted control when it implements NiHelpControl,
                // otherwise from the base; the setter always writes the base value, which the
                // getter ignores while such a control is present.
                if (this.Controls.Count > 0 && this.Controls[0] is NiHelpControl)
                {
                    return (this.Controls[0] as NiHelpControl).EmbeddedHelpIDs;
                }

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
                if (this.Controls.Count > 0 && this.Controls[0] is  NiHelpControl)
                {
                    return (this.Controls[0] as NiHelpControl).HelpID;
                }

                return base.HelpID;
            }
            set
            {
                base.HelpID = value;
            }
        }

        #endregion

        #region Konstruktoren

        public NcWizardDataViewItemEinstellungen(UserControl pUCEinstelung, string pWizardZustandName)
        {
            this.InitializeComponent();

            mWizardZustandName = pWizardZustandName;

            pUCEinstelung.Dock = DockStyle.Fill;
            this.Controls.Add(pUCEinstelung);
            mUserControl = pUCEinstelung;

            // The setting's own button bar is switched off while it is shown inside the wizard.
            if (pUCEinstelung is NiFilterItemEinstellung)
            {
                (pUCEinstelung as NiFilterItemEinstellung).ButtonLeisteAnzeigen = false;
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Always returns null, and SetDaten ignores its argument, so no page data passes through
        /// these two methods.
        /// </summary>
        public object GetDaten()
        {
            return null;
        }

        public void SetDaten(object pDaten)
        {
        }

        public void OnControlAngezeigt()
        {
            if (this.Controls.Count > 0 && this.Controls[0] is NiFilterItemEinstellung)
            {
                ((NiBenachrichtigungsControl)(this.Controls[0] as NiFilterItemEinstellung)).OnControlAngezeigt();
            }     
        }

        public bool BeforeControlVerlassen(bool pSpeichernAbfragen)
        {
            // pSpeichernAbfragen is ignored; the hosted control is always told false, and leaving
            // the page is always allowed.
            return BeforeControlVerlassen();
        }

        public bool BeforeControlVerlassen()
        {
            if (this.Controls.Count > 0 &&  this.Controls[0] is NiFilterItemEinstellung)
            {
                ((NiBenachrichtigungsControl)(this.Controls[0] as NiFilterItemEinstellung)).BeforeControlVerlassen(false);
            }     

            return true;
        }

        /// <summary>
        /// Called through NiWizardDataView, usually on a pool thread by
        /// EinstellungenStatusErmitteln or on the caller's thread by GesamtStatusErmitteln.
        /// </summary>
        public void StatusErmitteln()
        {
            if (mUserControl is NiFilterItemEinstellung)
            {
                (mUserControl as NiFilterItemEinstellung).StatusErmitteln();
            }
        }

        #endregion

        #region Methoden(Virtual)

        /// <summary>
        /// Hides rather than overrides the base KeyDownEvent, and passes the key on to the hosted
        /// control when it is an NiBenachrichtigungsControl.
        /// </summary>
        public virtual new void KeyDownEvent(object sender, KeyEventArgs e)
        {
            if (this.Controls.Count > 0 && this.Controls[0] is NiBenachrichtigungsControl)
            {
                (this.Controls[0] as NiBenachrichtigungsControl).KeyDownEvent(sender, e);
            }   
        }

        #endregion

        #region Methoden(Designer)

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcWizardDataViewItemEinstellungen));
            this.SuspendLayout();
            // 
            // NcWizardDataViewItemEinstellungen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcWizardDataViewItemEinstellungen";
            this.ResumeLayout(false);

        }
        #endregion
    }

    #endregion
}
