/*
 * Provides the editor for XML connector connection settings: connection type (local or FTP), file
 * name pattern, local directory, and FTP server, directory, user and password. The constructor
 * fills the controls from the model's XMLControllerKonfiguration and subscribes to the model's
 * change event, so later model changes refresh the controls. The connection type decides which of
 * the two panels is visible. ShowDialog hosts this control in a container form that is created on
 * first use. EinstellungenSpeichern reads the current control values and hands them to
 * EinstellungenSpeichernEvent, and any text change is passed on through TextChangedEvent.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.XMLConnector
{
    internal partial class NcXMLConnectorView : NcUserControl
    {
        #region Delegates
        /// <summary>
        /// Carries the connection type followed by the six text values, in the same order in which
        /// EinstellungenSpeichern reads them from the controls.
        /// </summary>
        internal delegate void NdEinstellungenSpeichern(NeDateiVerbindungsArten pDateiVerbindungsart, 
                                                           string pDateiNamenMuster,
                                                           string pLokalesVerzeichnis,
                                                           string pFTPServer,
                                                           string pFTPVerzeichnis,
                                                           string pFTPBenurter,
                                                           string pFTPPasswort);
        #endregion Delegates

        #region Events
        /// <summary>
        /// Raised only from EinstellungenSpeichern, and only when at least one handler is attached.
        /// </summary>
        internal event NdEinstellungenSpeichern EinstellungenSpeichernEvent;
        /// <summary>
        /// Re-raised for the TextChanged events of the text boxes and the combo box wired in
        /// InitializeComponent, passing the original sender so a listener can tell which control
        /// changed.
        /// </summary>
        internal event EventHandler TextChangedEvent; 
        #endregion Events

        #region Properties

        /// <summary>
        /// Stays null until ShowDialog first reads ViewContainer.
        /// </summary>
        private NcXMLConnectorViewContainer mViewContainer;
        /// <summary>
        /// Created on first use and reused afterwards. Closing a modal dialog only hides it, so a
        /// second ShowDialog works.
        /// </summary>
        private NcXMLConnectorViewContainer ViewContainer
        {
            get
            {
                if (mViewContainer == null)
                {
                    // The container's constructor adds this control to its view panel, so the
                    // control is placed into the form here.
                    mViewContainer = new NcXMLConnectorViewContainer(this);
                }

                return mViewContainer;
            }
        }

        /// <summary>
        /// Das Model
        /// </summary>
        private NcXMLConnectorModel mModel;
        #endregion Properties

        #region Konstruktoren
        /// <summary>
        /// The order matters: InitializeComponent must create the controls before EnumTyp is set
        /// and before the handler writes into them. The direct call at the end loads the current
        /// configuration, because the subscription only catches changes made after this point.
        /// </summary>
        public NcXMLConnectorView(NcXMLConnectorModel pModel)
        {
            this.mModel = pModel;

            InitializeComponent();

            // The designer leaves EnumTyp null, so the enum type is set here to match the
            // NeDateiVerbindungsArten casts used with GetSelectedEnumEintrag and
            // SetSelectedEnumEintrag.
            this.cbxVerbindungsart.EnumTyp = typeof(NeDateiVerbindungsArten);

            this.mModel.VerbindungsdatenGeandertEvent 
                += new NcXMLConnectorModel.NdVerbindungsdatenGeandert(ModelVerbindungsdatenGeandertEventHandler);
            ModelVerbindungsdatenGeandertEventHandler();
        }
        #endregion Konstruktoren

        #region Eventhandling
        private void cbxVerbindungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While nothing is selected (index -1), the panel visibility stays as it is.
            if (this.cbxVerbindungsart.SelectedIndex < 0)
            {
                return;
            }

            // After either case exactly one panel is visible; any other enum value throws.
            switch ((NeDateiVerbindungsArten)cbxVerbindungsart.GetSelectedEnumEintrag())
            {
                case NeDateiVerbindungsArten.Lokal:
                    this.pnlFTP.Visible = false;
                    this.pnlLokalerPfad.Visible = true;
                    break;
                case NeDateiVerbindungsArten.FTP:
                    this.pnlLokalerPfad.Visible = false;
                    this.pnlFTP.Visible = true;
                    break;
                default:
                    throw new NexException(Texte.ID_180);
            }
        }
        #endregion Eventhandling

        #region Public Methoden
        /// <summary>
        /// Zeigt den Dialog an.
        /// </summary>
        public DialogResult ShowDialog()
        {
            // Blocks until the container closes; its OK and cancel buttons set the result to OK or
            // Cancel.
            return this.ViewContainer.ShowDialog();
        }
        #endregion Public Methoden

        #region Private Methoden
        /// <summary>
        /// Copies every configuration field from the model into the controls. Assigning Text raises
        /// TextChanged for each value that differs, so TextChangedEvent also fires during this
        /// refresh.
        /// </summary>
        private void ModelVerbindungsdatenGeandertEventHandler()
        {
            // If this changes the selected index, cbxVerbindungsart_SelectedIndexChanged switches
            // the visible panel to match the stored type.
            this.cbxVerbindungsart.SetSelectedEnumEintrag((Enum)this.mModel.XMLControllerKonfiguration.DateiVerbindungsArt);
            this.txtDateiName.Text = this.mModel.XMLControllerKonfiguration.DateiNamenMuster;
            this.txtLokalesVerzeichnis.Text = this.mModel.XMLControllerKonfiguration.LokalesVerzeichnis;
            this.txtFTPServer.Text = this.mModel.XMLControllerKonfiguration.FTPServer;
            this.txtFTPVerzeichnis.Text = this.mModel.XMLControllerKonfiguration.FTPVerzeichnis;
            this.txtFTPBenutzer.Text = this.mModel.XMLControllerKonfiguration.FTPBenutzer;
            this.txtFTPPasswort.Text = this.mModel.XMLControllerKonfiguration.FTPPasswort;
        }
        #endregion Private Methoden

        #region Hilfsfunktionen
        private void TextChangedEventHandler(object pSender, EventArgs pEa)
        {
            if (TextChangedEvent != null)
            {
                TextChangedEvent(pSender, pEa);
            }
        }

        private void btnLokalesVerzeichnisAuswahl_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once it has closed.
            using (FolderBrowserDialog lDialogFolderBrowser = new FolderBrowserDialog())
            {
                lDialogFolderBrowser.ShowNewFolderButton = false;
                // Browsing starts at the computer level, and with the New Folder button off only
                // existing folders can be picked.
                lDialogFolderBrowser.RootFolder = Environment.SpecialFolder.MyComputer;

                // On cancel the text box keeps its previous path.
                if (lDialogFolderBrowser.ShowDialog() == DialogResult.OK)
                {
                    this.txtLokalesVerzeichnis.Text = lDialogFolderBrowser.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Läßt das Model die Einstellungen speichern.
        /// </summary>
        internal void EinstellungenSpeichern()
        {
            if(EinstellungenSpeichernEvent!=null)
            {
                // The local directory and the FTP fields are all sent, whatever the connection
                // type, so values in the hidden panel are passed on too. Texts are passed exactly
                // as typed.
                EinstellungenSpeichernEvent((NeDateiVerbindungsArten)cbxVerbindungsart.GetSelectedEnumEintrag(),
                                            this.txtDateiName.Text,
                                            this.txtLokalesVerzeichnis.Text,
                                            this.txtFTPServer.Text,
                                            this.txtFTPVerzeichnis.Text,
                                            this.txtFTPBenutzer.Text,
                                            this.txtFTPPasswort.Text);
            }
        } 
        #endregion Hilfsfunktionen
    }
}
