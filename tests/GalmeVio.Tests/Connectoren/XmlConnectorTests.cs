/*
 * Feeds a folder holding a valid and an invalid article file through the old and the new XML
 * connector and checks what each delivers and where each file ends up. Ordner builds the folders
 * and files, and Verarbeiten reads and validates the documents and acknowledges them.
 * OrdnerPruefen then checks that the input folder is empty and counts the backup and error
 * folders. One test also reads a document packed in a ZIP, and one checks that an empty folder
 * yields no documents.
 */
extern alias Hauptprogramm;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Interface.XMLConnector;
using Hauptprogramm::GalmeVio.Framework.General.Exceptions;
using Hauptprogramm::GalmeVio.Framework.General.Helper;
using Xunit;
using Alt = Hauptprogramm::GalmeVio.Framework.Interface.XMLConnector;
using Neu = Hauptprogramm::GalmeVio.Framework.Interface.XMLConnectorNeu;

namespace GalmeVio.Tests.Connectoren
{
    public class XmlConnectorTests
    {
        /// <summary>
        /// Turns an &lt;artikel&gt; into &lt;item id="{nr}"&gt;name&lt;/item&gt;, so nr 1 and name
        /// Tisch give &lt;item id="1"&gt;Tisch&lt;/item&gt;.
        /// </summary>
        private const string Xslt = @"<xsl:stylesheet version=""1.0"" xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"">
  <xsl:template match=""/artikel""><item id=""{nr}""><xsl:value-of select=""name""/></item></xsl:template></xsl:stylesheet>";
        /// <summary>
        /// The id attribute is a required xs:int, so the transformed schlecht.xml, with id "A",
        /// fails validation.
        /// </summary>
        private const string Xsd = @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""item""><xs:complexType><xs:simpleContent><xs:extension base=""xs:string"">
    <xs:attribute name=""id"" type=""xs:int"" use=""required""/></xs:extension></xs:simpleContent></xs:complexType></xs:element></xs:schema>";

        /// <summary>Ein Eingangsordner mit gutem und schlechtem (id keine Zahl) Artikel, dazu Ordner für Sicherung, Fehler und die XSLT.</summary>
        private static string Ordner(out string pEin)
        {
            // Each call gets a new base folder, so the tests share no files.
            string lBasis = Server.NeuerOrdner();
            pEin = Path.Combine(lBasis, "ein");
            foreach (string lName in new[] { "ein", "sicher", "fehler" }) Directory.CreateDirectory(Path.Combine(lBasis, lName));
            File.WriteAllText(Path.Combine(pEin, "gut.xml"), "<artikel><nr>1</nr><name>Tisch</name></artikel>");
            File.WriteAllText(Path.Combine(pEin, "schlecht.xml"), "<artikel><nr>A</nr><name>Stuhl</name></artikel>");
            File.WriteAllText(Path.Combine(lBasis, "artikel.xslt"), Xslt);
            return lBasis;
        }

        /// <summary>Wie der aufrufende Filter: gegen die XSD prüfen, ungültige in den Fehlerordner, gültige quittieren.</summary>
        private static List<string> Verarbeiten(NiXMLConnector pConnector)
        {
            // Only documents that pass the XSD are collected. The list is sorted at the end, so
            // the order of reading does not matter to the assertions.
            var lGueltig = new List<string>();
            foreach (NiXMLDatei lDatei in pConnector.XMLDokumenteEinlesen())
            {
                try
                {
                    lDatei.ValidateXML(Xsd);
                    lGueltig.Add(lDatei.XMLDokument.DocumentElement.OuterXml);
                    // A document is acknowledged only after it passes validation; a failure jumps
                    // to the catch before this line.
                    pConnector.XMLDateiQuittieren(lDatei);
                }
                catch (NexXMLSchemaValidierungFehlgeschlagen lEx)
                {
                    // Only schema failures are handled; any other exception ends the test.
                    pConnector.FehlerhafteXMLDateiBehandeln(lDatei, lEx.Message);
                }
            }
            return lGueltig.OrderBy(x => x).ToList();
        }

        private static void OrdnerPruefen(string pBasis, int pGesichert)
        {
            // Every input file, valid or not, must have been moved out of the input folder.
            Assert.Empty(Directory.GetFiles(Path.Combine(pBasis, "ein")));
            Assert.Equal(pGesichert, Directory.GetFiles(Path.Combine(pBasis, "sicher")).Length);
            // Exactly one XML file in the error folder, named "schlecht-" followed by 14 digits,
            // and exactly one log that mentions the original file name.
            Assert.Matches(@"^schlecht-\d{14}\.xml$", Path.GetFileName(Directory.GetFiles(Path.Combine(pBasis, "fehler"), "*.xml").Single()));
            Assert.Contains("schlecht.xml", File.ReadAllText(Directory.GetFiles(Path.Combine(pBasis, "fehler"), "*.log").Single()));
        }

        [Fact]
        public void XmlConnectorTransformiertPrueftUndLiestZip()
        {
            string lEin;
            string lBasis = Ordner(out lEin);
            // The file lies outside the input folder, so it can reach the connector only through
            // the ZIP.
            File.WriteAllText(Path.Combine(lBasis, "gepackt.xml"), "<artikel><nr>2</nr><name>Bank</name></artikel>");
            // The pattern "*.*" matches the ZIP as well, and the old connector must unpack it. Its
            // document yields the second item.
            NcCompressionHelper.DateienZippen(new List<string> { Path.Combine(lBasis, "gepackt.xml") }, Path.Combine(lEin, "paket.zip"));
            var lKonfiguration = new Alt.NcXMLConnectorKonfiguration
            {
                DateiVerbindungsArt = NeDateiVerbindungsArten.Lokal, LokalesVerzeichnis = lEin, DateiNamenMuster = "*.*",
                SicherungsVerzeichnis = Path.Combine(lBasis, "sicher"), FehlerVerzeichnis = Path.Combine(lBasis, "fehler"),
                XSLTVerwenden = true, XSLTVerzeichnis = lBasis, XSLTDateiName = "artikel.xslt"
            };

            // Two items are expected, from gut.xml and the zipped gepackt.xml, and two files must
            // end up in the backup folder.
            Assert.Equal(new[] { "<item id=\"1\">Tisch</item>", "<item id=\"2\">Bank</item>" }, Verarbeiten(new Alt.NcXMLConnectorController(new TestVorgang(), lKonfiguration)));
            OrdnerPruefen(lBasis, 2);
        }

        [Fact]
        public void NeuerXmlConnectorTransformiertUndPrueft()
        {
            string lEin;
            string lBasis = Ordner(out lEin);
            // Here the pattern is "*.xml" and DateienLoeschen is set, so only the two loose files
            // count: one is valid and one is backed up.
            var lKonfiguration = new Neu.NcXMLConnectorKonfiguration
            {
                DateiVerbindungsArt = NeDateiVerbindungsArten.Lokal, LokalesVerzeichnis = lEin, DateiNamenMuster = "*.xml", DateienLoeschen = true,
                SicherungsVerzeichnis = Path.Combine(lBasis, "sicher"), FehlerVerzeichnis = Path.Combine(lBasis, "fehler"),
                XSLTVerwenden = true, XSLTVerzeichnis = lBasis, XSLTDateiName = "artikel.xslt"
            };

            Assert.Equal(new[] { "<item id=\"1\">Tisch</item>" }, Verarbeiten(new Neu.NcXMLConnectorController(new TestVorgang(), lKonfiguration, false)));
            OrdnerPruefen(lBasis, 1);
        }

        [Fact]
        public void LeererOrdnerMitNeuesterDateiLiefertKeineDatei()
        {
            // With DatumsOptionen set to Neueste and an empty folder, the call must yield an empty
            // result and not throw.
            var lKonfiguration = new Alt.NcXMLConnectorKonfiguration
            {
                DateiVerbindungsArt = NeDateiVerbindungsArten.Lokal, LokalesVerzeichnis = Server.NeuerOrdner(), DateiNamenMuster = "*.xml",
                DatumsOptionen = Alt.NeDatumsOptionen.Neueste
            };

            Assert.Empty(new Alt.NcXMLConnectorController(new TestVorgang(), lKonfiguration).XMLDokumenteEinlesen());
        }
    }
}
