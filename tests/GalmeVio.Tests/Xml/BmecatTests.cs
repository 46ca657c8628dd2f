/*
 * Builds BMEcat 2005 documents with the generated LINQ to XSD types and checks how they save, load
 * and validate. The main test assembles a catalog header and two articles, saves them with UTF-8
 * to a temporary file, and reads the file twice: once through BMECAT.Load to compare values, and
 * once through XmlDocument to see the real element order. Other tests set child elements out of
 * schema order and expect the underlying XElement to hold them in schema order. Parsing with the
 * wrong root name and assigning values that break a facet are expected to throw
 * LinqToXsdException.
 */
extern alias Hauptprogramm;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Hauptprogramm::www.bmecat.org.bmecat.Item2005;
using Xml.Schema.Linq;
using Xunit;

namespace GalmeVio.Tests.Xml
{
    public class BmecatTests
    {
        // Die Kinder werden absichtlich nicht in Schema-Reihenfolge gesetzt.
        static T_NEW_CATALOG.ARTICLELocalType Artikel(string id, string text, decimal preis)
        {
            // The price details go in first and SUPPLIER_AID last. The round-trip test can then
            // see them come back as SUPPLIER_AID, ARTICLE_DETAILS, ARTICLE_PRICE_DETAILS.
            var artikel = new T_NEW_CATALOG.ARTICLELocalType();
            var preise = new ARTICLE_PRICE_DETAILS();
            preise.ARTICLE_PRICE.Add(new ARTICLE_PRICE { price_type = "net_list", PRICE_AMOUNT = new PRICE_AMOUNT { TypedValue = preis } });
            artikel.ARTICLE_PRICE_DETAILS.Add(preise);
            artikel.ARTICLE_DETAILS = new ARTICLE_DETAILS();
            artikel.ARTICLE_DETAILS.DESCRIPTION_SHORT.Add(new DESCRIPTION_SHORT { TypedValue = text });
            artikel.SUPPLIER_AID = new SUPPLIER_AID { TypedValue = id };
            return artikel;
        }

        [Fact]
        public void Katalog_GespeichertUndGeladen_BehaeltWerteUndSchemaReihenfolge()
        {
            var katalog = new CATALOG();
            katalog.LANGUAGE.Add(new LANGUAGE { TypedValue = "deu" });
            katalog.CATALOG_ID = new CATALOG_ID { TypedValue = "K-4711" };
            katalog.CATALOG_VERSION = new CATALOG_VERSION { TypedValue = "1.0" };
            var bmecat = new BMECAT { version = "2005" };
            bmecat.HEADER = new HEADER { CATALOG = katalog, SUPPLIER = new SUPPLIER { SUPPLIER_NAME = new SUPPLIER_NAME { TypedValue = "Muster GmbH" } } };
            bmecat.T_NEW_CATALOG = new T_NEW_CATALOG();
            bmecat.T_NEW_CATALOG.ARTICLE.Add(Artikel("A-1", "Schraube M4", 0.15m));
            bmecat.T_NEW_CATALOG.ARTICLE.Add(Artikel("A-2", "Mutter M4", 0.08m));

            // The saved bytes go to a real path, so BMECAT.Load and XmlDocument.Load both read the
            // same text.
            string datei = Path.GetTempFileName();
            using (var ms = new MemoryStream())
            {
                bmecat.Save(ms, Encoding.UTF8);
                File.WriteAllBytes(datei, ms.ToArray());
            }
            BMECAT geladen = BMECAT.Load(datei);

            Assert.Equal("K-4711", geladen.HEADER.CATALOG.CATALOG_ID.TypedValue);
            Assert.Equal("deu", geladen.HEADER.CATALOG.LANGUAGE.Single().TypedValue);
            Assert.Equal("Muster GmbH", geladen.HEADER.SUPPLIER.SUPPLIER_NAME.TypedValue);
            var artikel = geladen.T_NEW_CATALOG.ARTICLE;
            Assert.Equal(new[] { "A-1", "A-2" }, artikel.Select(a => a.SUPPLIER_AID.TypedValue));
            Assert.Equal("Mutter M4", artikel[1].ARTICLE_DETAILS.DESCRIPTION_SHORT[0].TypedValue);
            // The decimal 0.15m must come back exactly, not just close to it.
            Assert.Equal(0.15m, artikel[0].ARTICLE_PRICE_DETAILS[0].ARTICLE_PRICE[0].PRICE_AMOUNT.TypedValue);

            // Mit einem anderen XML-Werkzeug (XmlDocument) gelesen
            var doc = new XmlDocument();
            doc.Load(datei);
            var ns = new XmlNamespaceManager(doc.NameTable);
            // The elements are in the BMEcat 2005 namespace. XPath 1.0 only matches them through a
            // bound prefix, here "b".
            ns.AddNamespace("b", "http://www.bmecat.org/bmecat/2005");
            // XmlDocument drops insignificant whitespace by default, so ChildNodes holds only the
            // two elements.
            Assert.Equal(new[] { "HEADER", "T_NEW_CATALOG" }, doc.DocumentElement.ChildNodes.Cast<XmlNode>().Select(n => n.LocalName));
            Assert.Equal(new[] { "SUPPLIER_AID", "ARTICLE_DETAILS", "ARTICLE_PRICE_DETAILS" },
                doc.SelectSingleNode("/b:BMECAT/b:T_NEW_CATALOG/b:ARTICLE[2]", ns).ChildNodes.Cast<XmlNode>().Select(n => n.LocalName));
            File.Delete(datei);
        }

        [Fact]
        public void Bestelldetails_InAndererFolgeGesetzt_StehenInSchemaReihenfolge()
        {
            var details = new PRODUCT_ORDER_DETAILS();
            details.QUANTITY_MIN = new QUANTITY_MIN(10);
            details.NO_CU_PER_OU = new NO_CU_PER_OU(100m);
            details.ORDER_UNIT = new ORDER_UNIT("C62");

            // Untyped is the XElement behind the typed object. Its child order shows where each
            // setter placed its element, not the order the setters were called.
            Assert.Equal(new[] { "ORDER_UNIT", "NO_CU_PER_OU", "QUANTITY_MIN" }, details.Untyped.Elements().Select(e => e.Name.LocalName));
        }

        [Fact]
        public void Katalogkopf_InAndererFolgeGesetzt_StehtInSchemaReihenfolge()
        {
            var katalog = new CATALOG();
            katalog.CATALOG_VERSION = new CATALOG_VERSION { TypedValue = "1.0" };
            katalog.CATALOG_ID = new CATALOG_ID { TypedValue = "K-4711" };
            katalog.LANGUAGE.Add(new LANGUAGE { TypedValue = "deu" });

            Assert.Equal(new[] { "LANGUAGE", "CATALOG_ID", "CATALOG_VERSION" }, katalog.Untyped.Elements().Select(e => e.Name.LocalName));
        }

        [Fact]
        public void GlobaleElemente_MitFremderWurzel_WerdenNichtGeladen()
        {
            // The namespace is correct, but the root names FT_GROUP_IDREF and FORMULA differ from
            // the element each type expects. Parse rejects both.
            Assert.Throws<LinqToXsdException>(() => FT_GROUP_ID.Parse("<FT_GROUP_IDREF xmlns=\"http://www.bmecat.org/bmecat/2005\">G-1</FT_GROUP_IDREF>"));
            Assert.Throws<LinqToXsdException>(() => CONFIG_FORMULA.Parse("<FORMULA xmlns=\"http://www.bmecat.org/bmecat/2005\"/>"));
            Assert.Equal("G-1", FT_GROUP_ID.Parse("<FT_GROUP_ID xmlns=\"http://www.bmecat.org/bmecat/2005\">G-1</FT_GROUP_ID>").TypedValue);
        }

        [Fact]
        public void Facetten_VerletzenderWert_WirdAbgelehnt()
        {
            var id = new CATALOG_ID { TypedValue = "K-1" };
            // The 21-character value is expected to break a facet of CATALOG_ID. The setter should
            // throw instead of storing it.
            Assert.Throws<LinqToXsdException>(() => id.TypedValue = new string('x', 21));
            // After the failed assignment, the earlier value "K-1" must still be there.
            Assert.Equal("K-1", id.TypedValue);
            // A fresh PRICE_CURRENCY is expected to reject "XYZ" through its own facet.
            Assert.Throws<LinqToXsdException>(() => new PRICE_CURRENCY().TypedValue = "XYZ");
        }
    }
}
