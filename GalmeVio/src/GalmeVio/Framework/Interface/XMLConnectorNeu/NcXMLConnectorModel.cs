using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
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
    /// Model für den Zugriff auf die XML-Datei.
    /// </summary>
    internal class NcXMLConnectorModel : NcDateiConnectorModel
    {
        #region Private Felder

        /// <summary>
        /// Das XML-Schema gemäß der Verbindungsinformationen
        /// </summary>
        private XmlSchemaSet mXMLSchema;

        /// <summary>
        /// Die XSLT-Transformationsclasse für die XML-Datei
        /// </summary>
        private XslCompiledTransform mXMLTransformation;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Gibt die XMLDateiControllerKonfiguration zurück.
        /// </summary>
        public NcXMLConnectorKonfiguration XMLControllerKonfiguration
        {
            get
            {
                return DateiControllerKonfiguration as NcXMLConnectorKonfiguration;
            }
        }

        /// <summary>
        /// Gibt das XMLSchema zurück.
        /// </summary>
        public XmlSchemaSet XMLSchema
        {
            get
            {
                return mXMLSchema;
            }
            private set
            {
                mXMLSchema = value;
            }
        }

        /// <summary>
        /// Gibt die XMLTransformation zurück.
        /// </summary>
        public XslCompiledTransform XMLTransformation
        {
            get
            {
                return mXMLTransformation;
            }
            private set
            {
                mXMLTransformation = value;
            }
        }
        #endregion
        #region Konstruktor

        internal NcXMLConnectorModel(NiVorgang pVorgang, NcXMLConnectorKonfiguration pXMLControllerKonfiguration, bool pInitialEinstellungenLaden)
            :base(pVorgang, pXMLControllerKonfiguration, pInitialEinstellungenLaden)
        {
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Liest die XML-Dokumente in den Arbeitsspeicher ein und gibt die eingelesenen Dokumente zurück.
        /// </summary>
        /// <returns>Die eingelesenen Dokumente.</returns>
        public List<NiXMLDatei> XMLDokumenteEinlesen()
        {
            XMLTransformationEinlesen();
            var xmlDokumente = DokumenteEinlesen();
            var xmlDateien = new List<NiXMLDatei>();
            foreach (NcDokument xmlDokument in xmlDokumente)
            {
                var xmlDatei = new NcXMLDatei(this, xmlDokument.DateiName, xmlDokument.Verzeichnis);
                try
                {
                    xmlDatei.XMLDokumentEinlesen();
                    xmlDateien.Add(xmlDatei);
                }
                catch (NexXMLException ex)
                {
                    // The first faulty file is set aside and the exception is rethrown, which ends
                    // the read. Files already read successfully are not returned.
                    FehlerhafteXMLDateiBehandeln(xmlDatei, ex.Message);
                    throw ex;
                }
            }
            return xmlDateien;
        }

        /// <summary>
        /// Lädt die XSLT-Transformation, wenn sie in der Konfiguration eingeschaltet ist; eine fehlende Datei ist ein Fehler.
        /// </summary>
        public void XMLTransformationEinlesen()
        {
            XMLTransformation = null;
            if (!XMLControllerKonfiguration.XSLTVerwenden)
            {
                return;
            }

            string xsltPfad = System.IO.Path.Combine(XMLControllerKonfiguration.XSLTVerzeichnis, XMLControllerKonfiguration.XSLTDateiName);
            if (!System.IO.File.Exists(xsltPfad))
            {
                throw new NexDateiException(null, string.Format(Texte.ID_269, XMLControllerKonfiguration.XSLTVerzeichnis, XMLControllerKonfiguration.XSLTDateiName));
            }

            var transformation = new XslCompiledTransform();
            transformation.Load(xsltPfad);
            XMLTransformation = transformation;
        }

        /// <summary>
        /// Schreibt das XML-Dokumente als Datei auf die Festplatte oder überträgt sie per FTP.
        /// </summary>
        public void XMLDokumenteSchreiben(string pXMLDokument)
        {
            DokumenteSchreiben(pXMLDokument);
        }


        /// <summary>
        /// Die Datei wird falsch behandelt und somit neben der eingelesenen Datei verschoben oder umbenannt.
        /// </summary>
        public void FehlerhafteXMLDateiBehandeln(NcXMLDatei pXMLDatei, string pFehler)
        {
            FehlerhaftesDokumentBehandeln(pXMLDatei, pFehler);
        }

        /// <summary>
        /// Die vom Controller erwartete Datei muss quittiert werden und somit zugehaltener Datei verschoben oder
        /// umbenannt werden. 
        /// </summary>
        public void XMLDateiQuittieren(NcXMLDatei pXMLDatei)
        {
            DokumentQuittieren(pXMLDatei);
        }
        #endregion
    }
}
