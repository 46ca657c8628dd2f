/*
 * Turns the settings of an interface item group into wizard steps. Each entry of the group's
 * settings dictionary becomes a step named "Einstellung:<key>", whose view wraps the control that
 * entry's delegate creates. WizardZustaende fixes the order of forward and backward moves, and
 * mWizardZustaendeMitViews maps each step name to its view. Each move computes the status of the
 * view being left, then sets AktuellerWizardZustand, then calls the base method. Going forward
 * from the last step resets to the first and reports success through WizardBeenden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Filter;
using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Interface;

namespace GalmeVio.Framework.Interface.Wizard
{
    /// <summary>
    /// Model für den InterfaceItemGroupWizard.
    /// </summary>
    internal class NcInterfaceItemGroupWizardModel : NcWizardModel
    {
        #region Private Felder

        /// <summary>
        /// Die InterfaceItemGroup.
        /// </summary>
        private NiInterfaceItemGroup mInterfaceItemGroup;

        /// <summary>
        /// Die Parameter für die Erzeugung der Dateneingabecontrols für die Item-Typ-Einstellungen.
        /// </summary>
        private Dictionary<string, NdInterfaceItemGroupEinstellungErzeugen> mInterfaceItemGroupEinstellungen;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Per-instance lock around the check and insert of a step name, so the list and the view
        /// dictionary get the same names.
        /// </summary>
        object mlock = new object();

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NcInterfaceItemGroupWizardModel"/>-Klasse.
        /// </summary>
        /// <param name="pInterfaceItemGroup">Die InterfaceItemGroup.</param>
        internal NcInterfaceItemGroupWizardModel(NiInterfaceItemGroup pInterfaceItemGroup)
            : base(pInterfaceItemGroup)
        {
            mInterfaceItemGroup = pInterfaceItemGroup;

            this.mInterfaceItemGroupEinstellungen = mInterfaceItemGroup.InterfaceItemGroupEinstellungen;
            this.WizardZustaendeUndViewsErstellen();

            // With an empty settings dictionary no steps exist, and the first, last and current
            // states keep whatever the base constructor set.
            if (this.WizardZustaende.Count > 0)
            {
                this.ErsterWizardZustand = this.WizardZustaende[0];
                this.LetzterWizardZustand = this.WizardZustaende[this.WizardZustaende.Count - 1];
                this.AktuellerWizardZustand = this.WizardZustaende[0];
            }
        }
        #endregion

        /// <summary>
        /// Erstellt anhand der Item-Typ-Einstellungs-Dateneingabecontrols sowie der Wizardzustände.
        /// </summary>
        public override void WizardZustaendeUndViewsErstellen()
        {
            // Rebuilds both collections from scratch; the current, first and last states are left
            // as they are.
            this.WizardZustaende = new List<string>();
            this.mWizardZustaendeMitViews.Clear();

            // Iterates over a copy, so the delegate calls below can change the group's dictionary
            // without breaking the enumeration.
            var dict = mInterfaceItemGroupEinstellungen.ToDictionary(x => x.Key, x => x.Value);
            foreach (var einstellung in dict)
            {
                var wizardZustand = string.Empty;
                lock (mlock)
                {
                    var name = string.Format("Einstellung:{0}", einstellung.Key);
                    // A name that is already present is skipped, so its view is neither replaced
                    // nor given a status.
                    if (this.WizardZustaende.Contains(name) || this.mWizardZustaendeMitViews.ContainsKey(name))
                    {
                        continue;
                    }

                    this.WizardZustaende.Add(name);
                    // The delegate receives the key and the group; its result must be a
                    // UserControl or the cast throws.
                    this.mWizardZustaendeMitViews.Add(name, new NcWizardDataViewItemEinstellungen((UserControl)einstellung.Value(einstellung.Key, mInterfaceItemGroup), name));
                    wizardZustand = name;
                }
                // Each new view gets its status computed once, outside the lock.
                this.EinstellungenStatusErmitteln(this.mWizardZustaendeMitViews[wizardZustand]);
            }
        }

        /// <summary>
        /// Wechselt zum nächsten Wizardzustand.
        /// </summary>
        /// <param name="pDaten">Extradaten welche in dem Wechsel eingebunden werden sollen.</param>
        public override void ZuNaechstemWizardZustandWechseln(object pDaten)
        {
            var aktWizardZustand = this.AktuellerWizardZustand.ToString();
            var nextWizardZustand = this.AktuellerWizardZustand.ToString();

            string error = string.Empty;
            string title = string.Empty;
            try
            {
                //Der aktuelle Wizardzustand ist der Letzte, es wird somit der Wizardvorgang beendet.
                if (aktWizardZustand.Equals(this.LetzterWizardZustand))
                {
                    this.AktuellerWizardZustand = this.ErsterWizardZustand;

                    // Without a WizardBeenden handler the code falls through. It computes the
                    // first step's status, sets the current state back to the last step and runs
                    // the base method, so the wizard stays on the last step.
                    if (this.WizardBeenden != null)
                    {
                        this.WizardBeenden(NeWizardErgebnis.Erfolgreich);
                        return;
                    }
                }
                else
                {
                    nextWizardZustand = NaechstenWizardZustandBestimmen();
                }
            }
            catch (NexDBException ex)
            {
                // Only NexDBException is caught. The current state stays unchanged, and
                // WizardZustandKonnteNichtGewechseltWerdenEvent is raised with the exception's
                // message.
                title = "Fehler";
                error = ex.Message;
            }

            if (string.IsNullOrEmpty(error))
            {
                // Must run before the assignment below, because it reads the status of the step
                // being left.
                EinstellungenStatusErmitteln(mWizardZustaendeMitViews[AktuellerWizardZustand.ToString()]);
                //wenn der WizardZustand nicht zuende ist wird zum nächsten WizardZustand gewechselt
                this.AktuellerWizardZustand = nextWizardZustand;

                base.ZuNaechstemWizardZustandWechseln(pDaten);
                return;
            }

            this.WizardZustandKonnteNichtGewechseltWerdenEvent(error, title);
        }

        /// <summary>
        /// Wechselt zum letzten Wizardzustand.
        /// </summary>
        /// <param name="pDaten">Extradaten welche in dem Wechsel eingebunden werden sollen.</param>
        public override void ZuLetztemWizardZustandWechseln(object pDaten)
        {
            var aktWizardZustand = this.AktuellerWizardZustand.ToString();
            var globWizardZustand = this.AktuellerWizardZustand.ToString();

            // Backward from the first step stays on it. With steps A, B, C, current C moves to B
            // and A stays A.
            if (this.WizardZustaende.IndexOf(aktWizardZustand) == 0)
            {
                globWizardZustand = this.WizardZustaende[0];
            }
            else
            {
                globWizardZustand = this.WizardZustaende[this.WizardZustaende.IndexOf(aktWizardZustand) - 1];
            }
            // The status of the step being left is computed before the current state changes.
            this.EinstellungenStatusErmitteln(this.mWizardZustaendeMitViews[this.AktuellerWizardZustand.ToString()]);

            this.AktuellerWizardZustand = globWizardZustand;

            base.ZuLetztemWizardZustandWechseln(pDaten);
        }

        /// <summary>
        /// Wechselt zum übergebenen Wizardzustand.
        /// </summary>
        /// <param name="pWizardZustand">Gibt den Wizardzustand.</param>
        public override void WizardZustandWechseln(string pWizardZustand)
        {
            EinstellungenStatusErmitteln(this.mWizardZustaendeMitViews[this.AktuellerWizardZustand.ToString()]);
            // pWizardZustand is taken as given; the status call made when leaving it later looks
            // it up in the view dictionary.
            this.AktuellerWizardZustand = pWizardZustand;
            base.WizardZustandWechseln(pWizardZustand);
        }

        #region Private Methoden

        /// <summary>
        /// Ermittelt den nächsten WizardZustand.
        /// </summary>
        /// <returns>Der Wizardzustand, welcher der Nachfolger des aktuellen ist.</returns>
        private string NaechstenWizardZustandBestimmen()
        {
            var aktWizardZustand = this.AktuellerWizardZustand.ToString();
            var globWizardZustand = this.AktuellerWizardZustand.ToString();

            // On the last step the current state is returned unchanged, otherwise the following
            // one, e.g. A gives B in A, B, C. A name not in the list has index -1 and yields the
            // first step.
            if (this.WizardZustaende.IndexOf(aktWizardZustand) != this.WizardZustaende.Count - 1)
            {
                globWizardZustand = this.WizardZustaende[this.WizardZustaende.IndexOf(aktWizardZustand) + 1];
            }
            return globWizardZustand;
        }
        #endregion
    }
}
