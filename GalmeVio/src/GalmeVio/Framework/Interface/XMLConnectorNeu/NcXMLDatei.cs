using System;
using GalmeVio.Framework.General.Exceptions;
using System.Xml;
using System.IO;
using System.Xml.Schema;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using System.Xml.XPath;
using System.Xml.Linq;
using GalmeVio.Framework.Interface.PHPDataProvider;
using System.Xml.Xsl;
using GalmeVio.Framework.Interface.XMLConnector;
using GalmeVio.Framework.Interface.DateiConnector;

namespace GalmeVio.Framework.Interface.XMLConnectorNeu
{
    /// <summary>
    /// Einzlesen der Konfigurationsdateien.
    /// </summary>
    public class NcXMLDatei : NcDokument, NiXMLDatei
    {
        #region Öffentliche Eigenschaften

        /// <summary>
        /// Gibt das XMLDokument als XmlDocument.
        /// </summary>
        public XmlDocument XMLDokument { get; private set; }

        /// <summary>
        /// Gibt das XMLDokument als XDocument wider, falls das XMLDokument leer ist wird null widergegeben.
        /// </summary>
        public XDocument LinqXMLDokument
        {
            get
            {
                // Throws until XMLDokumentEinlesen has succeeded, because XMLDokument is still
                // null then.
                if (string.IsNullOrEmpty(XMLDokument.OuterXml))
                {
                    return null;
                }
                // Parses again on every call. Each call returns a new XDocument, and edits to it
                // do not reach XMLDokument.
                return XDocument.Parse(XMLDokument.OuterXml);
            }
        }
        #endregion

        #region Konstruktor

        internal NcXMLDatei(NcXMLConnectorModel pXMLConnectorModel, string pDateiName, string pVerzeichnis)
            : base(pXMLConnectorModel, pDateiName, pVerzeichnis)
        {
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Prüft das aktuelle XML-Schema anhand einem übergebenen Schema.
        /// </summary>
        /// <param name="pXMLSchema">Das XML Schema.</param>
        public void ValidateXML(string pXMLSchema)
        {
            var stringReader = new StringReader(pXMLSchema);
            var schemaSet = new XmlSchemaSet();
            schemaSet.XmlResolver = new XmlUrlResolver();
            // Any error while reading the schema throws NexXMLException.
            XmlSchema schema = XmlSchema.Read(stringReader, (o, pError) => { throw new NexXMLException(string.Format(Texte.ID_271, pError.Message)); });
            schemaSet.Add(schema);
            ValidateXML(XMLDokument, schemaSet);
        }

        /// <summary>
        /// Prüft das aktuelle XML-Schema anhand der Konfigurationsschemaeinstellungen.
        /// </summary>
        /// <param name="pXMLDokument">Das XMLDokument gegen das validiert werden soll.</param>
        public void ValidateXML(XmlDocument pXMLDokument)
        {
            // Uses the schema held by the model. A null schema skips validation.
            ValidateXML(pXMLDokument, (DateiConnectorModel as NcXMLConnectorModel).XMLSchema);
        }

        /// <summary>
        /// ValidateXML
        /// </summary>
        /// <param name="pXMLDokument">Das XMLDokument gegen das validiert werden soll.</param>
        /// <param name="pXMLSchema">Das Schema.</param>
        public void ValidateXML(XmlDocument pXMLDokument, XmlSchemaSet pXMLSchema)
        {
            // Validieren, falls das Property XMLSchema nicht null ist
            if (pXMLSchema != null)
            {
                // Replaces any schemas already attached to the document.
                pXMLDokument.Schemas = pXMLSchema;
                // The handler throws on the first event of any severity, so warnings also stop
                // validation.
                pXMLDokument.Validate((o, pError) => { throw new NexXMLSchemaValidierungFehlgeschlagen(string.Format(Texte.ID_272, DateiName, pError.Message)); });
            }
        }

        /// <summary>
        /// Methode um die XML-Datei zu transformieren
        /// </summary>
        /// <param name="pXMLDokument">Das zu transformierende XMLDokument.</param>
        public void TransformXML(ref XmlDocument pXMLDokument)
        {
            if ((DateiConnectorModel as NcXMLConnectorModel).XMLTransformation == null)
            {
                return;
            }
            // The transformation writes into memory. The stream is rewound and then loaded back
            // into the same XmlDocument, replacing its content.
            var transformedStream = new MemoryStream();

            try
            {
                (DateiConnectorModel as NcXMLConnectorModel).XMLTransformation.Transform(pXMLDokument.CreateNavigator(), null, transformedStream);
                transformedStream.Seek(0, SeekOrigin.Begin);
                pXMLDokument.Load(transformedStream);
            }
            catch (Exception e)
            {
                // Every transformation failure is reported as a schema validation failure.
                throw new NexXMLSchemaValidierungFehlgeschlagen(string.Format(Texte.ID_270, DateiName, e.Message));
            }
        }

        #endregion

        /// <summary>
        /// XMLDokument einlesen
        /// </summary>
        public void XMLDokumentEinlesen()
        {
            // The base read runs before the XML is parsed.
            DokumentEinlesen();
            // Datei einlesen
            var datei = Path.Combine(Verzeichnis, DateiName);

            //XML-Dokument parsen
            XmlDocument xmlDokument = null;

            try
            {
                xmlDokument = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched.
                xmlDokument.XmlResolver = null;
                xmlDokument.Load(datei);
            }
            catch (XmlException e)
            {
                throw new NexXMLException(string.Format(Texte.ID_273, DateiName, e.Message), e);
            }

            // XML Dokument transformieren und gegen eigenes Schema validieren
            TransformXML(ref xmlDokument);
            // The document is transformed first and then validated, so the schema must describe
            // the transformed output. XMLDokument is assigned only after both steps succeed.
            ValidateXML(xmlDokument);
            // Einlesen OK
            XMLDokument = xmlDokument;
        }
    }
}
