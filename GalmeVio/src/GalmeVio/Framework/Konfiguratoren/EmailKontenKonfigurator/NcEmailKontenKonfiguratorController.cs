/*
 * Connects the e-mail account configuration to the rest of the application. The constructor
 * creates the model, which loads the stored accounts, and registers the view under the
 * "Emailkonten" entry of the design settings. The view and the dialog form are created lazily and
 * share that one model. The view's create, change and delete events go straight to model handlers,
 * and the model's change event is passed on to subscribers of this class. The account list and
 * lookups are read from the model, so callers see its current state.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.Design;
using GalmeVio.Framework.GUI;

namespace GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator
{
    /// <summary>
    /// Public entry point: outside code reads accounts, looks them up and listens for changes here,
    /// while the view and form stay private.
    /// </summary>
    public class NcEmailKontenKonfiguratorController : NiEmailKonten
    {
        public event NdEmailKontenGeandert EmailKontenGeandertEvent;

        /// <summary>
        /// Email-Konfigurator-View
        /// </summary>
        private NcEmailKontenKonfiguratorView mView;

        /// <summary>
        /// Email-Konfigurator-View
        /// </summary>
        private NcEmailKontenKonfiguratorView View
        {
            // Builds the view once, on first access, with the shared model, and wires its three
            // GUI events to the model handlers; later accesses return the same instance, so the
            // handlers are attached only once.
            get
            {
                if (mView == null)
                {
                    mView = new NcEmailKontenKonfiguratorView(mModel);

                    mView.NeuesEmailKontoAnlegenEvent += new NcEmailKontenKonfiguratorView.NdNeuesEmailKontoAnlegen(mModel.NeuesEmailKontoAnlegenEventHandler);
                    mView.EmailKontoAendernEvent += new NcEmailKontenKonfiguratorView.NdEmailKontoAendern(mModel.EmailKontoAendernEventHandler);
                    mView.EmailKontoLoeschenEvent += new NcEmailKontenKonfiguratorView.NdEmailKontoLoeschen(mModel.EmailKontoLoeschenEventHandler);
                }
                return mView;
            }
        }

        /// <summary>
        /// Email-Konfigurator-Form
        /// </summary>
        private NcEmailKontenKonfiguratorForm mForm;

        /// <summary>
        /// Email-Konfigurator-Form
        /// </summary>
        private NcEmailKontenKonfiguratorForm Form
        {
            get
            {
                if (mForm == null)
                {
                    mForm = new NcEmailKontenKonfiguratorForm();
                }
                // Runs on every access, not only on creation, so each ShowDialog loads the same
                // shared View into the form again.
                mForm.EmailKontenKonfiguratorViewLaden(View);
                return mForm;
            }
        }

        /// <summary>
        /// Email-Konfigurator-Model
        /// </summary>
        private NcEmailKontenKonfiguratorModel mModel;

        /// <summary>
        /// die Emailkonten
        /// </summary>
        public List<NiEmailKonto> EmailKonten
        {
            // Returns the model's own list object, so changes made through the view show up here
            // without a refresh.
            get { return mModel.EmailKonten; }
        }

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public NcEmailKontenKonfiguratorController()
        {
            // The model must exist before registration, because registering reads View, whose
            // constructor takes mModel; the model loads its accounts in its own constructor,
            // before this class subscribes, so that first load is not forwarded.
            mModel = new NcEmailKontenKonfiguratorModel();
            mModel.EmailKontenGeandertEvent += new NcEmailKontenKonfiguratorModel.NdEmailKontenGeandert(EmailKontenGeandertEventHandler);
            RegistriereEmailKonfiguratorMenueEintrag();
        }

        /// <summary>
        /// EventHandler für die Menue-Auswahl mit Formaufruf
        /// </summary>
        /// <param name="sender">das ToolStripMenuItem</param>
        /// <param name="e">EventArgs</param>
        private void ServiceMenueItemClickEventHandler(object sender, EventArgs e)
        {
            ShowDialog();
        }

        /// <summary>
        /// reagiert auf den Event, dass sich EmailKonten geändert haben, dieser Event wird dann an
        /// die Abonnenten weitergeleitet
        /// </summary>
        private void EmailKontenGeandertEventHandler()
        {
            if (EmailKontenGeandertEvent != null)
            {
                EmailKontenGeandertEvent();
            }
        }

        /// <summary>
        /// Show-Methode
        /// </summary>
        public void ShowDialog()
        {
            Form.ShowDialog();

            // After the modal dialog closes, the same View is assigned again to the settings entry
            // registered under "Emailkonten".
            NcEnvironment.EinstellungenDesign.Mitte.Properties["Emailkonten"].Control = View;
        }


        // ############## Menü-Konfiguration #######################
        #region

        /// <summary>
        /// Methode zur Registrierung der Email-Konfigurator-Menü Einträge.
        /// </summary>
        private void RegistriereEmailKonfiguratorMenueEintrag()
        {
            NiProperty eigenschaften = NcEnvironment.EinstellungenDesign.Mitte.Properties.AddProperty("Emailkonten", "Emailkonten");
            eigenschaften.Control = View;
        }

        #endregion

        #region ÖffentlicheMethoden
        /// <summary>
        /// Findet ein Emailkonto anhand der Emailadresse
        /// </summary>
        /// <param name="pEmailAdresse">die Emailadresse</param>
        /// <returns>das gefundene Emailkonto</returns>
        public NiEmailKonto FindeEmailKonto(string pEmailAdresse)
        {
            // The model throws a NexException when no account's FromName equals the given address.
            return mModel.FindeEmailKonto(pEmailAdresse);
        }
        #endregion
    }
}
