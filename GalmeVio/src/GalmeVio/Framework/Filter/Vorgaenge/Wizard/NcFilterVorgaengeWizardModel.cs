/*
 * Wizard model for adding a Vorgang with one state, "VorgangKonfigurator", whose view wraps a
 * NcVorgangKonfigurationEinstellung panel. The constructor builds the states and sets first, last
 * and current, which here are all the same state. Moving forward from the last state resets to the
 * first and raises WizardBeenden with Erfolgreich; otherwise the next state is found by list
 * index. Each transition first has the view being left work out its status, then calls the base
 * method.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.Vorgaenge.Wizard
{
    internal class NcFilterVorgaengeWizardModel : NcWizardModel
    {
        #region Konstruktoren

        internal NcFilterVorgaengeWizardModel() : base(null)
        {
            this.WizardZustaendeUndViewsErstellen();
            // With an empty state list first, last and current stay unset.
            if (this.WizardZustaende.Count > 0)
            {
                this.ErsterWizardZustand = this.WizardZustaende[0];
                // With the single state built here, last equals first.
                this.LetzterWizardZustand = this.WizardZustaende[this.WizardZustaende.Count - 1];
                this.AktuellerWizardZustand = this.WizardZustaende[0];
            }
        }

        #endregion

        #region Methoden

        #region Wizardmethoden

        public override void WizardZustaendeUndViewsErstellen()
        {
            WizardZustaende = new List<string>();
            // A fresh list and cleared dictionary keep a repeated call from adding duplicates;
            // list order is the wizard order.
            mWizardZustaendeMitViews.Clear();

            WizardZustaende.Add("VorgangKonfigurator");
            // The key must equal the state string, because transitions look up views by
            // AktuellerWizardZustand.ToString().
            mWizardZustaendeMitViews.Add("VorgangKonfigurator", new NcWizardDataViewItemEinstellungen(new NcVorgangKonfigurationEinstellung(), "VorgangKonfigurator"));
        }

        /// <summary>
        /// Zum nächsten Wizardzustand wechseln
        /// </summary>
        public override void ZuNaechstemWizardZustandWechseln(Object pDaten)
        {
            string vAktuellerZustand = AktuellerWizardZustand.ToString();
            // Defaults to the current state, so the state stays put unless a next one is found.
            string vNaechsterZustand = AktuellerWizardZustand.ToString();
            string vFehlerText = string.Empty;
            string vFehlerTitel = string.Empty;

            try
            {
                if (vAktuellerZustand.Equals(LetzterWizardZustand))
                {
                    AktuellerWizardZustand = ErsterWizardZustand;
                    // Without a WizardBeenden subscriber execution falls through:
                    // vNaechsterZustand still holds the old last state, so current is set back to
                    // it below.
                    if (WizardBeenden != null)
                    {
                        WizardBeenden.Invoke(NeWizardErgebnis.Erfolgreich);
                        // Returning here skips the status check and the base call.
                        return;
                    }
                }
                else
                    vNaechsterZustand = NaechstenWizardZustandBestimmen();
            }
            catch (GalmeVio.Framework.General.Exceptions.NexDBException ex)
            {
                // A NexDBException while choosing the next state becomes an error event instead of
                // a state change.
                vFehlerTitel = "Fehler";
                vFehlerText = ex.Message;
            }

            //Pruefen, ob alle Eingaben der aktuellen View gueltig sind
            if (string.IsNullOrEmpty(vFehlerText))
            {
                // Status is determined for the view being left, before the current state changes.
                this.EinstellungenStatusErmitteln(this.mWizardZustaendeMitViews[AktuellerWizardZustand.ToString()]);

                AktuellerWizardZustand = vNaechsterZustand;
                base.ZuNaechstemWizardZustandWechseln(pDaten);
            }
            else
                this.WizardZustandKonnteNichtGewechseltWerdenEvent(vFehlerText, vFehlerTitel);
        }

        /// <summary>
        /// Zum letzten Wizardzustand wechseln
        /// </summary>
        public override void ZuLetztemWizardZustandWechseln(Object pDaten)
        {
            string vAktuellerZustand = AktuellerWizardZustand.ToString();
            string vLetzterZustand = AktuellerWizardZustand.ToString();

            // At index 0 the state stays; otherwise it steps back one. Example: states [A, B, C]
            // with current B gives A.
            if (this.WizardZustaende.IndexOf(vAktuellerZustand) == 0)
                vLetzterZustand = WizardZustaende[0];
            else
                vLetzterZustand = WizardZustaende[WizardZustaende.IndexOf(vAktuellerZustand) - 1];

            this.EinstellungenStatusErmitteln(this.mWizardZustaendeMitViews[AktuellerWizardZustand.ToString()]);
            AktuellerWizardZustand = vLetzterZustand;
            base.ZuLetztemWizardZustandWechseln(pDaten);
        }

        /// <summary>
        /// Methode, um direkt zu einem Wizardzustnand zu wechseln.
        /// </summary>
        /// <param name="pWizardZustand">Der Zustand, zu dem man wechseln will.</param>
        public override void WizardZustandWechseln(string pWizardZustand)
        {
            // Direct jumps also update the status of the view being left first.
            this.EinstellungenStatusErmitteln(this.mWizardZustaendeMitViews[AktuellerWizardZustand.ToString()]);
            AktuellerWizardZustand = pWizardZustand;
            base.WizardZustandWechseln(pWizardZustand);
        }

        string NaechstenWizardZustandBestimmen()
        {
            string vAktuellerZustand = AktuellerWizardZustand.ToString();
            string vNaechsterZustand = AktuellerWizardZustand.ToString();

            // Example: with one state, index 0 equals Count - 1, so the state stays. An unknown
            // current state gives index -1, so the first state follows.
            if (WizardZustaende.IndexOf(vAktuellerZustand) != WizardZustaende.Count - 1)
                vNaechsterZustand = WizardZustaende[WizardZustaende.IndexOf(vAktuellerZustand) + 1];

            return vNaechsterZustand;
        }

        #endregion

        #endregion
    }
}
