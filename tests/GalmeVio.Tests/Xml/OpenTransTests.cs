/*
 * Tests how NcOpenTransBestellungen.BestellungenAbrufen turns openTRANS 1.0 XML into typed orders:
 * an ORDER_LIST with two orders, a single ORDER as root, and a list holding an element other than
 * ORDER. Bestellung builds each order as a string with one ORDER_ITEM per article number, so
 * header, party, position and summary values can be traced back to its arguments. The values are
 * read back through the typed element properties and their TypedValue.
 */
extern alias Hauptprogramm;
using System.Linq;
using System.Xml.Linq;
using Hauptprogramm::GalmeVio.Framework.General.Parsers.OpenTRANS.v1;
using Xunit;

namespace GalmeVio.Tests.Xml
{
    public class OpenTransTests
    {
        /// <summary>
        /// Position i, counted from 0, gets LINE_ITEM_ID i + 1, quantity i + 2, unit price 2.50 and
        /// line amount 2.5 × (i + 2), so the second position has quantity 3 and line amount 7.5.
        /// TOTAL_ITEM_NUM is the number of positions, and TOTAL_AMOUNT is a fixed 12.50.
        /// </summary>
        static string Bestellung(string id, string kunde, params string[] positionen)
        {
            string pos = "";
            for (int i = 0; i < positionen.Length; i++)
                pos += "<ORDER_ITEM><LINE_ITEM_ID>" + (i + 1) + "</LINE_ITEM_ID><ARTICLE_ID><SUPPLIER_AID>" + positionen[i]
                    + "</SUPPLIER_AID></ARTICLE_ID><QUANTITY>" + (i + 2) + "</QUANTITY><ORDER_UNIT>C62</ORDER_UNIT>"
                    + "<ARTICLE_PRICE type=\"net_list\"><PRICE_AMOUNT>2.50</PRICE_AMOUNT><PRICE_LINE_AMOUNT>" + 2.5m * (i + 2) + "</PRICE_LINE_AMOUNT></ARTICLE_PRICE></ORDER_ITEM>";
            return "<ORDER xmlns=\"http://www.opentrans.org/XMLSchema/1.0\" version=\"1.0\" type=\"standard\">"
                + "<ORDER_HEADER><ORDER_INFO><ORDER_ID>" + id + "</ORDER_ID><ORDER_DATE>2024-05-02</ORDER_DATE><ORDER_PARTIES>"
                + "<BUYER_PARTY><PARTY><PARTY_ID type=\"buyer_specific\">" + kunde + "</PARTY_ID></PARTY></BUYER_PARTY>"
                + "<SUPPLIER_PARTY><PARTY><PARTY_ID type=\"supplier_specific\">L-1</PARTY_ID></PARTY></SUPPLIER_PARTY>"
                + "</ORDER_PARTIES><PRICE_CURRENCY>EUR</PRICE_CURRENCY></ORDER_INFO></ORDER_HEADER>"
                + "<ORDER_ITEM_LIST>" + pos + "</ORDER_ITEM_LIST>"
                + "<ORDER_SUMMARY><TOTAL_ITEM_NUM>" + positionen.Length + "</TOTAL_ITEM_NUM><TOTAL_AMOUNT>12.50</TOTAL_AMOUNT></ORDER_SUMMARY></ORDER>";
        }

        [Fact]
        public void BestellungenAbrufen_OrderList_LiefertAlleBestellungen()
        {
            // The comment between the two orders is not an order and must be passed over; the
            // orders come back in document order.
            var doc = XDocument.Parse("<ORDER_LIST>" + Bestellung("B-1", "K-10", "A-1", "A-2") + "<!-- Trenner -->"
                + Bestellung("B-2", "K-20", "A-3") + "</ORDER_LIST>");

            var bestellungen = NcOpenTransBestellungen.BestellungenAbrufen(doc);

            Assert.Equal(new[] { "B-1", "B-2" }, bestellungen.Select(b => b.ORDER_HEADER.ORDER_INFO.ORDER_ID.TypedValue));
            var erste = bestellungen[0];
            Assert.Equal("K-10", erste.ORDER_HEADER.ORDER_INFO.ORDER_PARTIES.BUYER_PARTY.PARTY.PARTY_ID.TypedValue);
            Assert.Equal("L-1", erste.ORDER_HEADER.ORDER_INFO.ORDER_PARTIES.SUPPLIER_PARTY.PARTY.PARTY_ID.TypedValue);
            var positionen = erste.ORDER_ITEM_LIST.ORDER_ITEM;
            Assert.Equal(new[] { "A-1", "A-2" }, positionen.Select(p => p.ARTICLE_ID.SUPPLIER_AID.TypedValue));
            Assert.Equal(3m, positionen[1].QUANTITY.TypedValue);
            Assert.Equal(7.5m, positionen[1].ARTICLE_PRICE.PRICE_LINE_AMOUNT.TypedValue);
            // TOTAL_ITEM_NUM reads back as the decimal 2 for the two positions.
            Assert.Equal(2m, erste.ORDER_SUMMARY.TOTAL_ITEM_NUM.TypedValue);
            Assert.Equal(12.5m, erste.ORDER_SUMMARY.TOTAL_AMOUNT.TypedValue);
            Assert.Single(bestellungen[1].ORDER_ITEM_LIST.ORDER_ITEM);
        }

        [Fact]
        public void BestellungenAbrufen_EinzelneOrder_LiefertEineBestellung()
        {
            // A comment comes before the root element; the single ORDER root is still read as one
            // order.
            var doc = XDocument.Parse("<!-- Export -->" + Bestellung("B-7", "K-70", "A-9"));

            var bestellung = NcOpenTransBestellungen.BestellungenAbrufen(doc).Single();

            Assert.Equal("B-7", bestellung.ORDER_HEADER.ORDER_INFO.ORDER_ID.TypedValue);
            Assert.Equal("K-70", bestellung.ORDER_HEADER.ORDER_INFO.ORDER_PARTIES.BUYER_PARTY.PARTY.PARTY_ID.TypedValue);
            Assert.Equal("A-9", bestellung.ORDER_ITEM_LIST.ORDER_ITEM.Single().ARTICLE_ID.SUPPLIER_AID.TypedValue);
            Assert.Equal(12.5m, bestellung.ORDER_SUMMARY.TOTAL_AMOUNT.TypedValue);
        }

        [Fact]
        public void BestellungenAbrufen_FremdesElementInDerListe_LiefertNull()
        {
            var doc = XDocument.Parse("<ORDER_LIST>" + Bestellung("B-1", "K-10", "A-1") + "<INVOICE/></ORDER_LIST>");

            // The foreign INVOICE element makes the whole result null, not a list holding only the
            // valid order.
            Assert.Null(NcOpenTransBestellungen.BestellungenAbrufen(doc));
        }
    }
}
