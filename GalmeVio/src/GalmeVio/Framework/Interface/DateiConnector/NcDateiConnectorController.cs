/*
 * Controls a file connector by pairing a model with a WinForms view. Document reading, writing,
 * acknowledging and error handling go to the model, while the dialog, the embeddable configuration
 * control and saving settings go through the view. Model and view are created lazily and linked by
 * ViewInitialisieren, which subscribes the model to the view's save event and relays the view's
 * text changes as this class's TextChanged. Derived controllers swap in their own model through
 * the Model setter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Interface.DateiConnector
{
    public class NcDateiConnectorController
    {

        #region Felder

        private NcDateiConnectorView mView;
        private NcDateiConnectorModel mModel;
        private NiVorgang mVorgang;

        private NcDateiConnectorKonfiguration mDateiControllerKonfiguration;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// The first access builds the view around Model, which may itself create the model first.
        /// </summary>
        protected NcDateiConnectorView View
        {
            get
            {
                if (mView == null)
                {
                    ViewInitialisieren(new NcDateiConnectorView(this.Model));
                }

                return mView;
            }
            set { ViewInitialisieren(value); }
        }

        /// <summary>
        /// On first access the default model is created with initial settings loaded, and then the
        /// view is created and wired. mModel is assigned before ViewInitialisieren because both the
        /// view and the event subscription read it.
        /// </summary>
        protected NcDateiConnectorModel Model
        {
            get
            {
                if (mModel == null)
                {
                    mModel = new NcDateiConnectorModel(mVorgang, mDateiControllerKonfiguration, true);

                    ViewInitialisieren(this.View);
                }
                return mModel;
            }
            set
            {
                // Assigning first lets ViewInitialisieren subscribe the view's save event to the
                // new model; if no view exists yet, View builds one around it.
                mModel = value;
                ViewInitialisieren(View);
            }
        }

        /// <summary>
        /// Returns the view itself as the configuration control, creating it if needed; this works
        /// because NcDateiConnectorView is a UserControl.
        /// </summary>
        public UserControl KonfigurationsView
        {
            get
            {
                return View;
            }
        }

        protected NcDateiConnectorKonfiguration DateiControllerKonfiguration
        {
            get { return mDateiControllerKonfiguration; }
        }

        protected NiVorgang Vorgang
        {
            get { return mVorgang; }
        }

        #endregion


        #region Events

        /// <summary>
        /// Raised with the view's sender and arguments whenever the currently wired view raises
        /// TextChangedEvent.
        /// </summary>
        public event EventHandler TextChanged;

        #endregion


        public NcDateiConnectorController(NiVorgang pVorgang, NcDateiConnectorKonfiguration pKonfiguration)
        {
            mVorgang = pVorgang;
            mDateiControllerKonfiguration = pKonfiguration;
        }

        private void ViewTextChangedEventHandler(object sender, EventArgs e)
        {
            if (TextChanged != null)
            {
                this.TextChanged(sender, e);
            }
        }

        protected void ViewInitialisieren(NcDateiConnectorView pView)
        {
            // Handlers are removed from the previous view first, so it no longer saves into the
            // model or raises TextChanged here. Re-wiring the same view therefore leaves it
            // subscribed only once.
            if (mView != null)
            {
                mView.EinstellungenSpeichernEvent -= mModel.EinstellungenSpeichern;
                mView.TextChangedEvent -= ViewTextChangedEventHandler;
            }

            mView = pView;
            mView.EinstellungenSpeichernEvent += mModel.EinstellungenSpeichern;
            mView.TextChangedEvent += ViewTextChangedEventHandler;

            // Lets the new view pick up the model's data right away; RefreshView repeats this for
            // the current view.
            mView.ModelVerbindungsdatenGeandertEventHandler();
        }

        public void RefreshView()
        {
            View.ModelVerbindungsdatenGeandertEventHandler();
        }

        public DialogResult ShowDialog()
        {
            return View.ShowDialog();
        }

        /// <summary>
        /// Saving goes through the view, whereas EinstellungenLaden goes straight to the model.
        /// </summary>
        public void EinstellungenSpeichern()
        {
            View.EinstellungenSpeichern();
        }

        public void EinstellungenLaden()
        {
            Model.EinstellungenLaden();
        }

        public List<NiDokument> DokumenteEinlesen()
        {
            return Model.DokumenteEinlesen();
        }

        public void DokumenteSchreiben(string pDokument)
        {
            Model.DokumenteSchreiben(pDokument);
        }

        public void DateiQuittieren(NiDokument pDokument)
        {
            this.Model.DokumentQuittieren(pDokument);
        }

        public void FehlerhafteDateiBehandeln(NiDokument pDokument, string pFehlerMeldung)
        {
            Model.FehlerhaftesDokumentBehandeln(pDokument, pFehlerMeldung);
        }

        /// <summary>
        /// The base returns null; NcCSVConnectorController overrides this to return a new
        /// controller.
        /// </summary>
        public virtual object Kopieren()
        {
            return null;
        }
    }
}
