/*
 * Holds one XML file from a directory: it loads the file as plain XML or from a zip archive, lets
 * the model transform it, validates it against a schema and then stores the result. All
 * ValidateXML overloads end in the two-argument version, and schema or validation problems are
 * turned into exceptions by the callbacks. LinqXMLDokument offers the stored document as an
 * XDocument.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using System.IO;

namespace GalmeVio.Framework.Interface.XMLConnector
{
    public class NcXMLDatei:NiXMLDatei
    {
        #region Properties

        private string DateiNameValue;
        public string DateiName { get { return DateiNameValue; } private set { DateiNameValue = value; } }

        private string VerzeichnisValue;
        internal string Verzeichnis { get { return VerzeichnisValue; } set { VerzeichnisValue = value; } }

        private NcXMLConnectorModel XMLConnectorModelValue;
        internal NcXMLConnectorModel XMLConnectorModel { get { return XMLConnectorModelValue; } private set { XMLConnectorModelValue = value; } }

        public System.Xml.Linq.XDocument LinqXMLDokument
        {
            get
            {
                // Each read parses OuterXml again, so every call returns a separate XDocument and
                // changes to it do not reach XMLDokument. An empty OuterXml gives null.
                if (string.IsNullOrEmpty(XMLDokument.OuterXml))
                {
                    return null;
                }

                return System.Xml.Linq.XDocument.Parse(XMLDokument.OuterXml);
            }
        }

        private XmlDocument XMLDokumentValue;
        public XmlDocument XMLDokument 
        { 
            get { return XMLDokumentValue; }
            private set { XMLDokumentValue = value; }
        }
        #endregion Properties

        #region Constructors
        internal NcXMLDatei(NcXMLConnectorModel pXMLConnectorModel, string pDateiName, string pVerzeichnis)
        {
            XMLConnectorModel = pXMLConnectorModel;

            DateiName = pDateiName;

            Verzeichnis = pVerzeichnis;
        }
        #endregion Constructors

        #region Public methods
        /// <summary>
        /// The schema is given as text and parsed here; a schema read error throws NexXMLException
        /// from the callback. The stored XMLDokument is then validated against it.
        /// </summary>
        public void ValidateXML(string pXMLSchema)
        {
            StringReader lSchemaReader = new StringReader(pXMLSchema);
            XmlSchemaSet lSchema = new XmlSchemaSet();
            // The resolver lets the schema set resolve schemas that the given schema includes or
            // imports.
            lSchema.XmlResolver = new XmlUrlResolver();
            XmlSchema lNewSchema = XmlSchema.Read(lSchemaReader, (pSender, pError) => 
                {
                    throw new Framework.General.Exceptions.NexXMLException(
                        string.Format(Framework.Uebersetzungen.Texte.ID_271, pError.Message));
                });
            lSchema.Add(lNewSchema);
            ValidateXML(XMLDokument, lSchema);
        }

        public void ValidateXML(XmlDocument pXMLDokument)
        {
            // Uses the model's schema; when that is null, the two-argument version returns without
            // validating.
            ValidateXML(pXMLDokument, XMLConnectorModel.XMLSchema);
        }

        public void ValidateXML(XmlSchemaSet pXMLSchema)
        {
            ValidateXML(XMLDokument, pXMLSchema);
        }

        public void ValidateXML(XmlDocument pXMLDokument, XmlSchemaSet pXMLSchema)
        {
            // A null schema set skips validation without an error.
            if (pXMLSchema == null)
            {
                return;
            }

            // Assigning Schemas replaces the document's schema set. The callback throws for every
            // message it receives, without checking severity, so warnings stop validation just as
            // errors do.
            pXMLDokument.Schemas = pXMLSchema;
            pXMLDokument.Validate((pSender, pError) => 
                {
                    throw new Framework.General.Exceptions.NexXMLSchemaValidierungFehlgeschlagen(
                        string.Format(Framework.Uebersetzungen.Texte.ID_272, DateiName, pError.Message));
                });
        }

        /// <summary>
        /// The steps run in order: load, transform through the model, validate, then assign.
        /// XMLDokument is therefore replaced only when all steps finish without throwing.
        /// </summary>
        public void XMLDokumentEinlesen()
        {
            string lDateiPfad = System.IO.Path.Combine(Verzeichnis, DateiName);

            XmlDocument lXMLDokument = null;
            try
            {
                // The extension check ignores case, so "daten.ZIP" takes the unzip branch; any
                // other name, even one without an extension, is loaded as XML.
                if (System.IO.Path.GetExtension(lDateiPfad).ToLower() != ".zip")
                {
                    lXMLDokument = new XmlDocument();
                    // With no resolver, the document does not fetch external DTDs or entities
                    // while loading.
                    lXMLDokument.XmlResolver = null;
                    lXMLDokument.Load(lDateiPfad);
                }
                else
                {
                    // Only the first extracted text is loaded as XML; further files in the archive
                    // are ignored.
                    System.Collections.Generic.List<string> lDaten = Framework.General.Helper.NcCompressionHelper.DateienEntzippen(System.IO.File.ReadAllBytes(lDateiPfad));
                    // When nothing is extracted, the document stays null.
                    if (lDaten != null && lDaten.Count > 0)
                    {
                        lXMLDokument = new XmlDocument();
                        lXMLDokument.XmlResolver = null;
                        lXMLDokument.LoadXml(lDaten[0]);
                    }
                }
            }
            catch (XmlException ex)
            {
                // Only XML parse errors are wrapped with the file name; file access errors pass
                // through unchanged.
                throw new Framework.General.Exceptions.NexXMLException(
                    string.Format(Framework.Uebersetzungen.Texte.ID_273, DateiName, ex.Message), ex);
            }

            // Passed by ref, so the model can replace the document instance before validation.
            XMLConnectorModel.TransformXML(ref lXMLDokument, DateiName);

            ValidateXML(lXMLDokument);

            XMLDokument = lXMLDokument;
        }
        #endregion Public methods
    }
}
