using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.PHPDataProvider;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.XMLConnector;
using GalmeVio.Framework.Interface.DateiConnector;

namespace GalmeVio.Framework.Interface.XMLConnectorNeu
{
    /// <summary>
    /// Controller für die Verwaltung der XMLDateien.
    /// </summary>
    public class NcXMLConnectorController : NcDateiConnectorController, NiXMLConnector
    {
        #region Private Felder
        /// <summary>
        /// Das XMLModel für die Kommunikation mit der XML-Datei
        /// </summary>
        private NcXMLConnectorModel mModel;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Gibt die XMLModel zurück.
        /// </summary>
        private NcXMLConnectorModel Model
        {
            get
            {
                return mModel;
            }
        }

        /// <summary>
        /// Gibt die DateiControllerKonfiguration zurück.
        /// </summary>
        public NiXMLConnectorKonfiguration Konfiguration
        {
            get
            {
                return Model.XMLControllerKonfiguration;
            }
        }

        /// <summary>
        /// Gibt die XMLSchnittstellenVersion zurück.
        /// </summary>
        public double XMLSchnittstellenVersion
        {
            get
            {
                // Throws if the configuration is not an NcXMLConnectorKonfiguration, because the
                // "as" cast then yields null.
                return (DateiControllerKonfiguration as NcXMLConnectorKonfiguration).XMLSchnittstellenVersion;
            }
        }
        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pVorgang">Der Content-Vorgang.</param>
        /// <param name="pKonfiguration">Die Konfiguration für die URI.</param>
        /// <param name="pInitialEinstellungenLaden">Gibt an, ob die Initialeinstellungen geladen werden sollen(<c>true</c>) oder nicht (<c>false</c>).</param>
        public NcXMLConnectorController(NiVorgang pVorgang, NcXMLConnectorKonfiguration pKonfiguration, bool pInitialEinstellungenLaden)
            :base(pVorgang, pKonfiguration)
        {
            // base.Model receives the same instance, so the base class and this class work on one
            // model.
            mModel = new NcXMLConnectorModel(Vorgang, DateiControllerKonfiguration as NcXMLConnectorKonfiguration, pInitialEinstellungenLaden);
            base.Model = mModel;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pVorgang">Der Content-Vorgang.</param>
        /// <param name="pKonfiguration">Die Konfiguration für die URI.</param>
        public NcXMLConnectorController(NiVorgang pVorgang, NcXMLConnectorKonfiguration pKonfiguration)
            : base(pVorgang, pKonfiguration)
        {
            // This overload always loads the initial settings.
            mModel = new NcXMLConnectorModel(Vorgang, DateiControllerKonfiguration as NcXMLConnectorKonfiguration, true);
            base.Model = mModel;
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Liest die XML.Dateien ein auf die der Name zutrifft ein, verarbeitet sie nach den Einstellungen und 
        /// gibt sie als Liste zurück.
        /// </summary>
        /// <returns>Die eingelesenen XML-Dateien.</returns>
        public List<NiXMLDatei> XMLDokumenteEinlesen()
        {
            return Model.XMLDokumenteEinlesen();
        }

        /// <summary>
        /// Methode SchreibeXMLDatei
        /// </summary>
        public void XMLDokumenteSchreiben(string pXMLDokument)
        {
            Model.XMLDokumenteSchreiben(pXMLDokument);
        }

        /// <summary>
        /// Die vom Controller erwartete Datei muss quittiert werden und somit zugehaltener Datei verschoben oder
        /// umbenannt werden. 
        /// </summary>
        public void XMLDateiQuittieren(NiXMLDatei pXMLDatei)
        {
            // The "as" cast yields null for NiXMLDatei implementations other than NcXMLDatei.
            Model.XMLDateiQuittieren(pXMLDatei as NcXMLDatei);
        }

        /// <summary>
        /// Die Datei wird falsch behandelt und somit neben der eingelesenen Datei verschoben oder umbenannt.
        /// </summary>
        public void FehlerhafteXMLDateiBehandeln(NiXMLDatei pXMLDatei, string pFehlerMeldung)
        {
            Model.FehlerhafteXMLDateiBehandeln(pXMLDatei as NcXMLDatei, pFehlerMeldung);
        }

        #endregion

        #region IGalmeVioClone - Member

        /// <summary>
        /// Kopiert den Datei-Controller.
        /// </summary>
        /// <returns>Datei-Controller</returns>
        public override object Kopieren()
        {
            // The copy shares Vorgang and the configuration object but gets a new model with the
            // initial settings loaded.
            return new NcXMLConnectorController(Vorgang, DateiControllerKonfiguration as NcXMLConnectorKonfiguration);
        }
        #endregion
    }
}
