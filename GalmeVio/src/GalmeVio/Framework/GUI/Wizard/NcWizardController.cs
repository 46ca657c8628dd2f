/*
 * Base controller that pairs a wizard model with its view. A subclass constructor assigns mModel
 * and mView and then calls Initialisieren, which routes the view's button and state-change events
 * to model methods. ShowDialog works out the wizard states, initialises the view and shows it
 * modally; any exception becomes Fehlgeschlagen. GesamtStatusErmitteln sets StatusWirdErmittelt
 * for the length of its run, initialises the view and asks the model for the overall status. A
 * missing model or a failure gives Unvollstaendig, and some failures are logged with context taken
 * from the export filter.
 */
using System;
using System.Threading;

using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Filter.Export.Wizard;
using GalmeVio.Framework.GUI.WizardNeu;

namespace GalmeVio.Framework.GUI.Wizard
{
    /// <summary>
    /// Die Controller-Basisklasse für <see cref="NcWizardModel"/> bzw. <see cref="NcWizardView"/>.
    /// </summary>
    public abstract class NcWizardController: NiWizard
    {
        /// <summary>
        /// Der verbundene Model.
        /// </summary>
        protected NcWizardModel mModel;

        /// <summary>
        /// Die verbundene View.
        /// </summary>
        protected NcWizardView mView;

        /// <summary>
        /// True only while GesamtStatusErmitteln is running. The finally block resets it on every
        /// exit path.
        /// </summary>
        private Boolean mStatusWirdErmittelt;

        /// <summary>
        /// Ruft die Anzahl der zu verwaltenden Wizardzustände ab.
        /// </summary>
        public Int32 AnzahlWizardZustaende
        {
            get
            {
                if (mModel != null)
                {
                    // Without a model the count is 0, not an exception.
                    return mModel.WizardZustaende.Count;
                }
                return 0;
            }
        }

        /// <summary>
        /// Stellt den Status dar, ob der Einstellungsstatus ermittelt wird.
        /// </summary>
        public Boolean StatusWirdErmittelt
        {
            get
            {
                return mStatusWirdErmittelt;
            }
            private set
            {
                mStatusWirdErmittelt = value;
            }
        }

        /// <summary>
        /// Initialisiert den Wizard und verbindet Model mit View.
        /// </summary>
        public void Initialisieren()
        {
            // If either part is null, nothing is wired and no error is raised. Calling this twice
            // subscribes every handler twice, so each click would run the model method twice.
            if (mView != null && mModel != null)
            {
                mView.WeiterButtonClickEvent += mModel.ZuNaechstemWizardZustandWechseln;
                mView.ZurueckButtonClickEvent += mModel.ZuLetztemWizardZustandWechseln;
                mView.AbbrechenButtonClickEvent += mModel.WizardAbbrechen;
                mView.WizardZustandWechselnEvent += mModel.WizardZustandWechseln;
                mView.FertigstellenButtonClickEvent += mModel.WizardSpeichernUndBeenden;
            }
        }

        /// <summary>
        /// Öffnet den Wizard modal.
        /// </summary>
        /// <returns>Das Ergebnis des Wizardaufrufs.</returns>
        public NeWizardErgebnis ShowDialog()
        {
            try
            {
                // The states are worked out before the view initialises, and the dialog opens only
                // after both steps.
                mModel.WizardStatiErmitteln();
                mView.Initialisieren();
                return mView.ShowLockedDialog();
            }
            catch
            {
                // Any failure, including a missing model or view, is reported as Fehlgeschlagen
                // instead of propagating.
                return NeWizardErgebnis.Fehlgeschlagen;
            }
        }

        /// <summary>
        /// Ruft den Gesamtkonfigurationsstatus des Wizards ab.
        /// </summary>
        /// <returns>Der ermittelte Einstellungsstatus.</returns>
        public NeEinstellungenStatus GesamtStatusErmitteln()
        {
            try
            {
                if (mModel == null)
                {
                    return NeEinstellungenStatus.Unvollstaendig;
                }
                
                ToString();

                // The flag is set before the view is initialised, so it stays true through both
                // view setup and the model's evaluation.
                StatusWirdErmittelt = true;
                // A null mView throws here. The general catch below then logs the error and
                // returns Unvollstaendig.
                mView.Initialisieren();

                return mModel.GesamtStatusErmitteln();
            }
            catch (ThreadAbortException)
            {
                // Ignorieren
            }
            catch (InvalidOperationException)
            {
                // Ignorieren
            }
            catch (Exception ex)
            {
                // Only export filter wizard models supply interface context for the log message.
                var model = mModel as NcExportFilterWizardModel;
                if (model != null)
                {
                    // Info aus Exportfilter besorgen
                    String vorgangBezeichnung = null;
                    String groupName = null;
                    // Each link in the chain is checked, so a missing part leaves both names null
                    // and does not throw.
                    if (model.ExportFilterModel != null
                            && model.ExportFilterModel.ExportInterfaceItem != null
                            && model.ExportFilterModel.ExportInterfaceItem.InterfaceItemGroup != null
                            && model.ExportFilterModel.ExportInterfaceItem.InterfaceItemGroup.Interface != null)
                    {
                        vorgangBezeichnung = model.ExportFilterModel.ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceBezeichnung;
                        groupName = model.ExportFilterModel.ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName;
                    }

                    if (vorgangBezeichnung == null)
                    {
                        vorgangBezeichnung = String.Empty;
                    }
                    if (groupName == null)
                    {
                        groupName = String.Empty;
                    }

                    // For example, an interface label "A" with an empty group name logs a debug
                    // entry "A (): message". If both names are empty, an error entry is logged
                    // instead.
                    if (vorgangBezeichnung.Length > 0
                            || groupName.Length > 0)
                    {
                        NcEnvironment.Log.Debug(ex, false, "{0} ({1}): {2}", vorgangBezeichnung, groupName, ex.Message);
                    }
                    else
                    {
                        NcEnvironment.Log.Error(ex, false, ex.Message);
                    }
                }
                else
                {
                    NcEnvironment.Log.Error(ex, false, ex.Message);
                }

                return NeEinstellungenStatus.Unvollstaendig;
            }
            finally
            {
                StatusWirdErmittelt = false;
            }           

            // Reached after a ThreadAbortException or InvalidOperationException has been caught
            // without returning a value.
            return NeEinstellungenStatus.Unvollstaendig;
        }
    }
}
