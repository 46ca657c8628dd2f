/*
 * Wires the logging report configurator together: it creates the model, which loads the saved
 * reports, and registers the report view under "LoggingBerichte" in the middle area of the
 * settings design. The single view is built lazily, with its create, change and delete events
 * routed to the model's handlers. ShowDialog, which the menu click handler also calls, shows that
 * view inside a modal form and then hands it back to the settings property.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Framework.Diagnose;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.GUI.Design;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Diagnose.Logging;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator
{
    public class NcLoggingKonfiguratorController : NiLoggingBerichte 
    {
        #region Konstruktoren

        public NcLoggingKonfiguratorController()
        {
            // The model must exist before registration, because reading View builds the view from
            // mModel.
            mModel = new NcLogginglKonfiguratorModel();
            RegistriereLoggingKonfiguratorMenueEintrag();
        }

        #endregion Konstruktoren

        #region Delegates und Events

        #endregion Delegates und Events

        #region Öffentliche Eigenschaften

        public List<NiLoggingBericht> LoggingBerichte { get { return mModel.LoggingBerichte; } }

        #endregion Öffentliche Eigenschaften

        #region Implementierung der Interface-Methoden

        #endregion Implementierung der Interface-Methoden

        #region EventHandler

        private void ServiceMenueItemClickEventHandler(object sender, EventArgs e)
        {
            ShowDialog();
        }

        #endregion EventHandler

        #region Öffentliche Methoden

        public void ShowDialog()
        {
            Form.ShowDialog();
            // Adding the view to the dialog's panel moved it there, since a control has one
            // parent, so after the modal dialog returns it is assigned back to the settings
            // property.
            NcEnvironment.EinstellungenDesign.Mitte.Properties["LoggingBerichte"].Control = View;
        }
        #endregion Öffentliche Methoden

        #region Private Eigenschaften

        private NcLoggingKonfiguratorView  View 
        {
            get
            {
                if (mView == null)
                {
                    mView = new NcLoggingKonfiguratorView(mModel);
                    // These subscriptions are made once, when the view is first created; later
                    // reads return the same wired instance.
                    mView.NeuenLoggingBerichtAnlegenEvent += mModel.NeuesEmailKontoAnlegenEventHandler;
                    mView.LoggingBerichtAendernEvent += mModel.LoggingBerichtAendernEventHandler;
                    mView.LoggingBerichtLoeschenEvent += mModel.LoggingBerichtLoeschenEventHandler;

                }
                return mView;
            }
        }

        private NcLogginglKonfiguratorForm  Form 
        {
            get
            {
                if (mForm == null)
                {
                    mForm = new NcLogginglKonfiguratorForm();
                }
                // Runs on every read, so the shared view is put back into the dialog panel each
                // time the form is fetched.
                mForm.EmailKonfiguratorViewLaden(View);
                return mForm;
                
            }
        }
        #endregion Private Eigenschaften

        #region Private Felder

        #endregion Private Felder

        #region Private Methoden

        private void RegistriereLoggingKonfiguratorMenueEintrag()
        {
            NiProperty Property = NcEnvironment.EinstellungenDesign.Mitte.Properties.AddProperty( "LoggingBerichte", "Logging");
            Property.Control = View;
        }

        #endregion Private Methoden

        #region Felder

        private NcLoggingKonfiguratorView  mView;
        private NcLogginglKonfiguratorForm  mForm;
        private NcLogginglKonfiguratorModel mModel;

        #endregion Felder
    }
}
