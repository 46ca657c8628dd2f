/*
 * Connects a configuration object, a lazily created model and a lazily created WinForms view
 * behind the NiXMLConnector interface. The model is built from the process and the configuration
 * given to the controller's constructor, and the view is built around that model. Reading,
 * writing, acknowledging and error handling of XML files are passed straight to the model. Showing
 * the dialog and saving settings go through the view, which gets created on first use. The view's
 * save event is bound to the model's save method, and its text-change event is re-raised as the
 * controller's TextChanged.
 */
namespace GalmeVio.Framework.Interface.XMLConnector
{
    using System;
    using System.Collections.Generic;
    using GalmeVio.Common.Enumerations;
    using GalmeVio.Framework.General.Vorgaenge;

    /// <summary>
    /// Plain data holder for connector options: the three connection kinds start as Lokal and
    /// trigger files start switched off, while the other properties keep their type defaults (null,
    /// false, 0).
    /// </summary>
    public class NcXMLConnectorKonfiguration
    {
        public string DateiNamenMuster { get; set; }

        private NeDateiVerbindungsArten mDateiVerbindungsArt = NeDateiVerbindungsArten.Lokal;
        public NeDateiVerbindungsArten DateiVerbindungsArt
        {
            get { return this.mDateiVerbindungsArt; }
            set { mDateiVerbindungsArt = value; }
        }

        public string LokalesVerzeichnis { get; set; }
        public string FTPServer { get; set; }
        public string FTPVerzeichnis { get; set; }
        public string FTPBenutzer { get; set; }
        public string FTPPasswort { get; set; }

        private NeDateiVerbindungsArten mSicherungsVerzeichnisVerbindungsArt = NeDateiVerbindungsArten.Lokal;
        public NeDateiVerbindungsArten SicherungsVerzeichnisVerbindungsArt
        {
            get { return this.mSicherungsVerzeichnisVerbindungsArt; }
            set { mSicherungsVerzeichnisVerbindungsArt = value; }
        }

        public string SicherungsVerzeichnis { get; set; }

        private NeDateiVerbindungsArten mFehlerVerzeichnisVerbindungsArt = NeDateiVerbindungsArten.Lokal;
        public NeDateiVerbindungsArten FehlerVerzeichnisVerbindungsArt
        {
            get { return this.mFehlerVerzeichnisVerbindungsArt; }
            set { mFehlerVerzeichnisVerbindungsArt = value; }
        }

        /// <summary>
        /// Has no initializer, so until set it holds the enum's zero value.
        /// </summary>
        private NeDatumsOptionen mDatumsOptionen;
        public NeDatumsOptionen DatumsOptionen
        {
            get { return mDatumsOptionen; }
            set { mDatumsOptionen = value; }
        }

        public string FehlerVerzeichnis { get; set; }

        /// <summary>
        /// Read directly by the controller's XMLSchnittstellenVersion property rather than through
        /// the model.
        /// </summary>
        public double XMLSchnittstellenVersion { get; set; }

        public string XMLSchnittstellenTyp { get; set; }
        
        private bool mTriggerDateienVerwenden = false;
        public bool TriggerDateienVerwenden 
        {
            get { return this.mTriggerDateienVerwenden; }
            set { mTriggerDateienVerwenden = value; }
        }
        
        public string TriggerDateiNamenEndung { get; set; }
        public bool TriggerDateienSichern { get; set; }

        public bool XSLTVerwenden { get; set; }
        public string XSLTVerzeichnis { get; set; }
        public string XSLTDateiName { get; set; }
    }

    /// <summary>
    /// Exposes the configuration view and file operations of the XML connector, creating the view
    /// and model only when first needed.
    /// </summary>
    public class NcXMLConnectorController : NiXMLConnector
    {
        private NcXMLConnectorView mView = null;
        private NcXMLConnectorView View
        {
            get 
            {
                // The first access builds the view, which in turn forces the model into existence,
                // so later calls share one view and one model.
                if (this.mView == null)
                {
                    this.ViewInitialisieren();
                }

                return this.mView; 
            }
        }

        private NcXMLConnectorModel mModel = null;
        private NcXMLConnectorModel Model 
        {
            get 
            {
                if (this.mModel == null)
                {
                    // Uses the process and configuration stored by the constructor; if they are
                    // set later, the model keeps the values from the moment it was first created.
                    this.mModel = new NcXMLConnectorModel(this.mVorgang, this.mXMLControllerKonfiguration);
                }

                return this.mModel; 
            }
        }

        private NiVorgang mVorgang;
        private NcXMLConnectorKonfiguration mXMLControllerKonfiguration = null;

        public System.Windows.Forms.UserControl KonfigurationsView 
        {
            get
            {
                return this.View;
            }
        }

        public double XMLSchnittstellenVersion
        {
            // Reads the constructor's configuration object directly, so a null configuration
            // throws here even though the model is never touched.
            get { return mXMLControllerKonfiguration.XMLSchnittstellenVersion; }
        }

        public NiXMLConnectorKonfiguration Konfiguration
        {
            // The as cast yields null instead of throwing when the model's configuration does not
            // implement NiXMLConnectorKonfiguration.
            get { return Model.XMLControllerKonfiguration as NiXMLConnectorKonfiguration; }
        }


        /// <summary>
        /// Raised whenever the view reports a text change, with the view's own sender and arguments
        /// passed through.
        /// </summary>
        public event EventHandler TextChanged;


        public NcXMLConnectorController(NiVorgang pVorgang, NcXMLConnectorKonfiguration pKonfiguration)
        {
            this.mVorgang = pVorgang;
            this.mXMLControllerKonfiguration = pKonfiguration;
        }

        private void ViewTextChangedEventHandler(object sender, EventArgs e)
        {
            // With no subscribers the view's event is simply dropped.
            if(this.TextChanged != null)
            {
                this.TextChanged(sender, e);
            }
        }

        private void ViewInitialisieren()
        {
            // Reading this.Model here creates the model first if needed, so the view always
            // receives a non-null model.
            mView = new NcXMLConnectorView(this.Model);

            // Saving from the view's side runs the model's save method, the same model the
            // controller uses for every other operation.
            mView.EinstellungenSpeichernEvent += new NcXMLConnectorView.NdEinstellungenSpeichern(this.Model.EinstellungenSpeichern);
            mView.TextChangedEvent += new EventHandler(ViewTextChangedEventHandler);
        }

        #region Controller Interfaces

        /// <summary>
        /// Stellt den Dialog des XML-Connectors dar
        /// </summary>
        /// <returns>
        /// DialogResult.OK, wenn die Benutzereingaben gültig sind,
        /// DialogResult.Cancel, falls der Dialog abgebrochen wurde
        /// </returns>
        public System.Windows.Forms.DialogResult ShowDialog()
        {
            return this.View.ShowDialog();
        }

        /// <summary>
        /// Speichert die eingestellten Konfigurationsdaten in der VorgangsID
        /// </summary>
        public void EinstellungenSpeichern()
        {
            // Goes through the view rather than the model, so calling it creates the view if it
            // does not exist yet.
            this.View.EinstellungenSpeichern();
        }

        /// <summary>
        /// Gibt die gespeicherte Konfiguration wieder
        /// </summary>
        public void EinstellungenLaden()
        {
            // Unlike saving, loading goes straight to the model and does not create the view.
            this.Model.EinstellungenLaden();
        }

        /// <summary>
        /// Liest die XML-Dokumente aus dem angegebenen Verzeichnis mit dem angegebenen Filter aus
        /// und gibt die Dokumente mit zugehörigem OmeganGUID der Schnittstelle wieder 
        /// </summary>
        /// <returns>List(objectOmeganGUID, XMLDokument)</returns>
        public List<NiXMLDatei> XMLDokumenteEinlesen()
        {
            // The returned files are what XMLDateiQuittieren and FehlerhafteXMLDateiBehandeln
            // later receive back.
            return this.Model.XMLDokumenteEinlesen();
        }

        /// <summary>
        /// Schreibt die List der XML-Dokumente an den angegebenen Speicherort.
        /// Das ursprüngliche XML-Dokument wird durch dieses hier erstellte XML nicht verändert.
        /// </summary>
        /// <param name="pXMLDokument">XML-String von Dataset.GetXML()</param>
        public void XMLDokumenteSchreiben(string pXMLDokument)
        {
            this.Model.XMLDokumenteSchreiben(pXMLDokument);
        }

        /// <summary>
        /// Verschiebt die als Parameter übergebene XML-Datei in den Sicherungsordner
        /// </summary>
        /// <param name="pXMLDatei">NiXMlTDatei</param>
        public void XMLDateiQuittieren(NiXMLDatei pXMLDatei)
        {
            this.Model.XMLDateiQuittieren(pXMLDatei);
        }

        public void FehlerhafteXMLDateiBehandeln(NiXMLDatei pXMLDatei, string pFehlerMeldung)
        {
            // Passes the file and the error text to the model unchanged.
            this.Model.FehlerhafteXMLDateiBehandeln(pXMLDatei, pFehlerMeldung);
        }

        public object Kopieren()
        {
            // Returns null instead of a copy of the controller.
            return null;
        }

        public void RefreshView()
        {
        }
        #endregion
    }
}
