/*
 * Base wizard model that keeps the ordered page names, the first, last and current page, and a map
 * from page name to view, and announces changes through public delegate fields. Its navigation
 * methods only raise WizardZustandWechselnEvent with the current page, so a subclass must update
 * AktuellerWizardZustand before calling them. Page status checks run in the background on one task
 * group shared by all instances, and each finished check is reported through
 * WizardZustandGeandertEvent. GesamtStatusErmitteln instead checks every page on the caller's
 * thread and combines the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;

namespace GalmeVio.Framework.GUI.Wizard
{
    public class NcWizardModel
    {

        #region Delegates

        public delegate void NdWizardZustandWechseln(string pNeuerWizardZustand);
        public delegate void NdWizardZustandKonnteNichtGewechseltWerden(string mHinweis, string pTitel);
        public delegate void NdWizardZustandGeandert(string pWizardZustand);
        public delegate void NdWizardBeenden(NeWizardErgebnis pErgebnis);

        #endregion

        #region Variablen

        private string mErsterWizardZustand;
        private string mLetzterWizardZustand;
        private string mAktuellerWizardZustand;
        /// <summary>
        /// Keyed by page name; subclasses fill it and must keep it in step with WizardZustaende,
        /// because navigation looks up the current page here.
        /// </summary>
        protected Dictionary<string, NiWizardDataView> mWizardZustaendeMitViews = new Dictionary<string, NiWizardDataView>();
        /// <summary>
        /// Static, so all wizard models share one task group, created on first use by
        /// TaskGroupWizard.
        /// </summary>
        private static NiTaskGroup mTaskGroupWizard;

        #endregion

        #region Events

        /// <summary>
        /// Plain delegate fields, not events: any holder can replace or invoke them, and each is
        /// null until assigned, which is why most calls here check for null first.
        /// </summary>
        public NdWizardZustandWechseln WizardZustandWechselnEvent;

        public NdWizardZustandGeandert WizardZustandGeandertEvent;

        public NdWizardZustandKonnteNichtGewechseltWerden WizardZustandKonnteNichtGewechseltWerdenEvent;

        public NdWizardBeenden WizardBeenden;

        #endregion

        #region Properties

        internal Dictionary<string, NiWizardDataView> WizardZustaendeMitViews
        {
            get { return mWizardZustaendeMitViews; }
        }

        /// <summary>
        /// Ordered page names; null until a subclass assigns the list, since the base constructor
        /// does not.
        /// </summary>
        public List<string> WizardZustaende { get; set; }

        public string ErsterWizardZustand
        {

            get { return mErsterWizardZustand; }

            protected set
            {
                mErsterWizardZustand = value;
            }
        }

        public string LetzterWizardZustand
        {

            get { return mLetzterWizardZustand; }

            protected set
            {
                mLetzterWizardZustand = value;
            }
        }

        public string AktuellerWizardZustand
        {

            get { return mAktuellerWizardZustand; }

            protected set
            {
                mAktuellerWizardZustand = value;
            }
        }

        private static NiTaskGroup TaskGroupWizard
        {
            get
            {
                if (mTaskGroupWizard == null)
                {
                    // Created on first access and then reused, as nothing here resets the static
                    // field.
                    mTaskGroupWizard = NcEnvironment.ThreadPool.TaskGroupErzeugen("Wizards", 10);
                }

                return mTaskGroupWizard;
            }
        }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// The data argument is ignored here; subclasses keep their own reference.
        /// </summary>
        public NcWizardModel(object data)
        {
        }

        #endregion

        #region Methoden

        public virtual void WizardZustaendeUndViewsErstellen()
        {
        }

        /// <summary>
        /// Queues a background status check for every non-null view and returns before any of them
        /// finishes.
        /// </summary>
        public virtual void WizardStatiErmitteln()
        {
            if (mWizardZustaendeMitViews != null)
            {
                foreach (KeyValuePair<string, NiWizardDataView> kvp in mWizardZustaendeMitViews)
                {
                    if (kvp.Value != null)
                    {
                        EinstellungenStatusErmitteln(kvp.Value);
                    }
                }
            }
        }

        public virtual void ZuNaechstemWizardZustandWechseln(object pDaten)
        {
            if (WizardZustandWechselnEvent != null)
            {
                WizardZustandWechselnEvent(AktuellerWizardZustand);
            }
        }

        public virtual void ZuLetztemWizardZustandWechseln(object pDaten)
        {
            if (WizardZustandWechselnEvent != null)
            {
                WizardZustandWechselnEvent(AktuellerWizardZustand);
            }
        }

        /// <summary>
        /// Raises the change event for the current page and then reports Erfolgreich, each only if
        /// its handler is set.
        /// </summary>
        public virtual void WizardSpeichernUndBeenden(object pDaten)
        {
            if (WizardZustandWechselnEvent != null)
            {
                WizardZustandWechselnEvent(AktuellerWizardZustand);
            }

            if (WizardBeenden != null)
            {
                WizardBeenden(NeWizardErgebnis.Erfolgreich);
            }
        }

        /// <summary>
        /// Cancelling reports Fehlgeschlagen and raises no change event.
        /// </summary>
        public virtual void WizardAbbrechen(object pDaten)
        {
            if (WizardBeenden != null)
            {
                WizardBeenden(NeWizardErgebnis.Fehlgeschlagen);
            }
        }

        public virtual void WizardZustandWechseln(string pWizardZustand)
        {
            if (WizardZustandWechselnEvent != null)
            {
                WizardZustandWechselnEvent(pWizardZustand);
            }
        }

        /// <summary>
        /// Checks each page synchronously on the calling thread. The first page reporting
        /// Vollstaendig makes the whole result Vollstaendig. Otherwise any TeilweiseVollstaendig
        /// gives TeilweiseVollstaendig, and everything else gives Unvollstaendig. An empty wizard
        /// therefore yields Unvollstaendig.
        /// </summary>
        public NeEinstellungenStatus GesamtStatusErmitteln()
        {
            bool nachfragen = false;


            // Iterates over a copy of the map, so changes to mWizardZustaendeMitViews during the
            // checks cannot break the enumeration.
            foreach (KeyValuePair<string, NiWizardDataView> kvp in mWizardZustaendeMitViews.ToDictionary(x => x.Key, x => x.Value))
            {
                if (kvp.Value == null)
                {
                    continue;
                }

                kvp.Value.StatusErmitteln();

                // Status must not be null here, or Value throws; e.g. statuses Unvollstaendig then
                // TeilweiseVollstaendig leave nachfragen true and give TeilweiseVollstaendig after
                // the loop.
                switch (kvp.Value.Status.Value)
                {
                    case NeEinstellungenStatus.Vollstaendig:
                        return NeEinstellungenStatus.Vollstaendig;
                    case NeEinstellungenStatus.TeilweiseVollstaendig:
                        nachfragen = true;  break;
                }
            }

            if (nachfragen)
            {
                return NeEinstellungenStatus.TeilweiseVollstaendig;
            }else
	        {
                return NeEinstellungenStatus.Unvollstaendig;
	        }
        }

        /// <summary>
        /// Runs the page's status check on the shared task group at priority Niedrig, then reports
        /// the page name through WizardZustandGeandertEvent. That event is raised on a pool thread,
        /// not the UI thread.
        /// </summary>
        protected void EinstellungenStatusErmitteln(NiWizardDataView pFilterEinstellung)
        {
            // The task is named after the page and queued at low priority; the method returns at
            // once, so a caller that needs the outcome must wait for WizardZustandGeandertEvent.
            TaskGroupWizard.QueTask("WizardStatusErmitteln:" + pFilterEinstellung.WizardZustandName, o =>
            {
                // A thread abort ends the task silently; any other exception is logged and not
                // passed on, and in both cases no WizardZustandGeandertEvent is raised for that
                // page.
                try
                {
                    pFilterEinstellung.StatusErmitteln();

                    if (WizardZustandGeandertEvent != null)
                    {
                        WizardZustandGeandertEvent(pFilterEinstellung.WizardZustandName);
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                }
                catch (Exception ex)
                {
                    NcEnvironment.Log.Error(ex, false, ex.Message);
                }

                // The task produces no result value.
                return null;
            }, null, NeTaskPrioritaet.Niedrig);
        }

        #endregion
    }
}
