using System;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using System.Collections.Generic;
using GalmeVio.Framework.Interface.PHPConnector.Viewer;
using Framework.General;
namespace GalmeVio.Framework.Interface.PHPConnector
{
    public class NcPHPConnectorController
    {
        #region Felder

        private NcPHPConnectorView mView;
        private object mVorgang;
        /// <summary>
        /// Static and shared by every controller instance. Each constructor call adds one
        /// connector, and nothing in this class removes entries, so the list grows by one for every
        /// controller created.
        /// </summary>
        private static NcEventList<NiPHPConnector> mPHPConnectoren = new NcEventList<NiPHPConnector>();
        /// <summary>
        /// Static: only the first controller creates the viewer, and all later instances reuse it.
        /// </summary>
        private static NcViewerController tmpViewer = null;

        /// <summary>
        /// Delegat für das <see cref="VerbindungstestGestartetEvent"/> Event.
        /// </summary>
        /// <param name="pPHPConnector">Das <see cref="NiPHPConnector"/> Interface an welchem der Verbindungstest gestartet wurde.</param>
        public delegate void NdVerbindungstestGestartet(NiPHPConnector pPHPConnector);
        #endregion

        
        #region CTOR/DTOR

        /// <summary>
        /// Chains to the full constructor with an empty configuration file name.
        /// </summary>
        public NcPHPConnectorController(NiVorgang pVorgang, string pDomain, string pHTTPDateiName, List<string> pOrdnerStruktur, List<string> pDateiStruktur, int pMaximalOrdnerTiefe)
            : this(pVorgang, pDomain, pHTTPDateiName, string.Empty, pOrdnerStruktur, pDateiStruktur, pMaximalOrdnerTiefe)
        {
        }

        private string mDomain = string.Empty;
        private string mHTTPDateiName = string.Empty;
        public NcPHPConnectorController(NiVorgang pVorgang, string pDomain, string pHTTPDateiName, string pKonfigurationsDatei, List<string> pOrdnerStruktur, List<string> pDateiStruktur, int pMaximalOrdnerTiefe)
        {
            mVorgang = pVorgang;
            mDomain = pDomain;
            mHTTPDateiName = pHTTPDateiName;
            // Model must be created before anything below, since the event hookup, connector
            // creation and view initialisation all read it. The value true is passed as a fixed
            // argument to every model.
            Model = new NcPHPConnectorModel(pVorgang, pDomain, pHTTPDateiName, true, pKonfigurationsDatei, pOrdnerStruktur, pDateiStruktur, pMaximalOrdnerTiefe);
            // Forwards the model's connection-test notification, so subscribers of this controller
            // do not need access to the private Model.
            Model.VerbindungstestGestartetEvent += new NcPHPConnectorModel.NdVerbindungstestGestartet(Model_VerbindungstestGestartetEvent);
            if (tmpViewer == null)
            {
                tmpViewer = new NcViewerController();
            }
            // This must run after Model is assigned, because PHPConnectorErstellen delegates to
            // Model. The new connector goes into the static list shared by all controllers, not
            // into a per-instance one.
            PHPConnectoren.Add(PHPConnectorErstellen());
            // mView is always null at this point in a fresh instance, so every controller builds
            // its own view.
            if (mView == null)
            {
                ViewInitialisieren();
            }
        }
        #endregion

        #region Properties

        private NcPHPConnectorModel Model { get; set; }

        /// <summary>
        /// Über diese Eigenschaft wird festgelegt ob die empfangene Zeichenfolge nach dem Download als UTF8 dekodiert werden soll.
        /// </summary>
        public bool UTF8DekodierungVerwenden
        {
            // Returns false instead of throwing when no model is present.
            get { return Model != null && Model.UTF8DekodierungVerwenden; }
        }

        /// <summary>
        /// Die Ansicht dieses Controllers.
        /// </summary>
        public UserControl KonfigurationsView
        {
            get { return mView; }
        }

        /// <summary>
        /// Eine <see cref="NcEventList{T}"/> in welcher alle <see cref="NiPHPConnector"/> die über dieses Interface angesprochen werden können gespeichert werden.
        /// </summary>
        public static NcEventList<NiPHPConnector> PHPConnectoren
        {
            get { return mPHPConnectoren; }
        }

        /// <summary>
        /// Die Datei, in welcher die Einstellungen des <see cref="NcPHPConnectorController"/> gespeichert sind.
        /// </summary>
        public string KonfigurationsDatei
        {
            // Model is set in every constructor, so it is not null for any constructed instance.
            get { return Model.KonfigurationsDatei; }
            set { Model.KonfigurationsDatei = value; }
        }
        #endregion

        #region Events

        /// <summary>
        /// Tritt auf wenn sich im Text etwas ändert.
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// Tritt auf nachdem ein Verbindungstest an einem <see cref="NiPHPConnector"/> gestartet wurde.
        /// </summary>
        public event NdVerbindungstestGestartet VerbindungstestGestartetEvent;
        #endregion

        #region Methoden

        /// <summary>
        /// Behandelt das TextChanged Event der aktuellen View.
        /// </summary>
        /// <param name="sender">Der Verursacher.</param>
        /// <param name="e">Die Parameter für das <see cref="EventArgs"/>.</param>
        private void ViewTextChangedEventHandler(object sender, EventArgs e)
        {
            // Raises the event only when there are subscribers, which avoids a
            // NullReferenceException.
            if (TextChanged != null)
            {
                TextChanged(sender, e);
            }
        }

        /// <summary>
        /// Behandelt das Event "VerbindungstestGestartet" des Models.
        /// </summary>
        /// <param name="pPHPConnector">Das <see cref="NiPHPConnector"/> Interface an welchem der Verbindungstest gestartet wurde.</param>
        private void Model_VerbindungstestGestartetEvent(NiPHPConnector pPHPConnector)
        {
            // Same null check as for TextChanged. The connector passed in comes from the model
            // unchanged.
            if (VerbindungstestGestartetEvent != null)
            {
                VerbindungstestGestartetEvent(pPHPConnector);
            }
        }

        /// <summary>
        /// Initialisiert die anzuzeigende View.
        /// </summary>
        private void ViewInitialisieren()
        {
            mView = new NcPHPConnectorView(Model);
            // The view's save, test and upload events call the model methods directly. The
            // controller only forwards TextChanged, through its own handler.
            mView.EinstellungenSpeichernEvent += new NcPHPConnectorView.NdEinstellungenSpeichern(Model.EinstellungenSpeichern);
            mView.VerbindungTestenEvent += new NcPHPConnectorView.NdEinstellungenTesten(Model.VerbindungTesten);
            mView.ConnectorHochladenEvent += new NcPHPConnectorView.NdConnectorHochladen(Model.PHPConnectorDateiHochladen);
            mView.TextChangedEvent += new EventHandler(ViewTextChangedEventHandler);
        }

        /// <summary>
        /// Speichert die aktuellen Einstellungen im Model.
        /// </summary>
        /// <returns>true wenn das speichern erfolgreich war.</returns>
        public bool EinstellungenSpeichern()
        {
            // Saving goes through the view rather than straight to Model, so values typed into the
            // view are included. The cast holds because mView is only ever assigned an
            // NcPHPConnectorView.
            return (KonfigurationsView as NcPHPConnectorView).EinstellungenSpeichern();
        }

        /// <summary>
        /// Lädt die Einstellungen ins Model.
        /// </summary>
        public void EinstellungenLaden()
        {
            Model.EinstellungenLaden();
        }

        /// <summary>
        /// Testet die Verbindung zum PHP Script.
        /// </summary>
        public bool VerbindungTesten()
        {
            return Model.VerbindungTesten();
        }

        /// <summary>
        /// Erstellt ein <see cref="NiPHPConnector"/> Interface.
        /// </summary>
        /// <returns>Das erstellte <see cref="NiPHPConnector"/> Interface.</returns>
        public NiPHPConnector PHPConnectorErstellen()
        {
            return Model.PHPConnectorErstellen();
        }
        #endregion
    }
}
