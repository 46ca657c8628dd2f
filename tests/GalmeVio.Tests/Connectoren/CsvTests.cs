/*
 * Checks the CSV connector and its helper. A file with a preamble line, quoted delimiters, doubled
 * quotes and an embedded line break is read into a DataTable and written back. Fields are quoted
 * only when they need it, the parser either honours or ignores the text qualifier, and fixed-width
 * columns pad and cut values.
 */
extern alias Hauptprogramm;
using System;
using System.Data;
using System.IO;
using System.Linq;
using GalmeVio.Framework.Interface.CSVConnector;
using Hauptprogramm::GalmeVio.Framework.Interface.CSVConnector;
using Xunit;

namespace GalmeVio.Tests.Connectoren
{
    public class CsvTests
    {
        [Fact]
        public void CsvDateiWirdZurTabelleUndZurueck()
        {
            string lOrdner = Server.NeuerOrdner();
            // There are two heading lines: with AnzahlUeberschriften = 2 the column names come
            // from the second and the preamble is dropped. The quoted Stuhl field spans two
            // physical lines.
            File.WriteAllText(Path.Combine(lOrdner, "artikel.csv"),
                "Export vom 1.2.2020\r\nNr;Name;Preis\r\n1;\"Tisch; rund\";12,50\r\n2;\"Stuhl \"\"Max\"\"\r\nmit Lehne\";7\r\n");
            var lKonfiguration = new NcCSVConnectorKonfiguration
            {
                LokalesVerzeichnis = lOrdner, DateiNamenMuster = "*.csv", DateienLoeschen = false, TrennungDerSpalten = NeTrennungDerSpalten.Trennzeichen,
                CSVTrennzeichen = ";", SpaltenUeberschriftenVerwenden = true, AnzahlUeberschriften = 2,
                FeldinhalteInAnfuehrungszeichen = true, NurFelderInAnfuehrungszeichenWennBenoetigt = true
            };
            var lConnector = new NcCSVConnectorController(new TestVorgang(), lKonfiguration, false);

            DataTable lTabelle = lConnector.CSVDokumenteEinlesen().Single().CSVDokument;
            Assert.Equal(new[] { "Nr", "Name", "Preis" }, lTabelle.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, lTabelle.Rows.Count);
            Assert.Equal("Tisch; rund", lTabelle.Rows[0]["Name"]);
            Assert.Equal("Stuhl \"Max\"\r\nmit Lehne", lTabelle.Rows[1]["Name"]);

            // The pattern is changed on the same configuration object after the connector exists;
            // the written name aus.txt shows that the wildcard is removed from the pattern.
            lKonfiguration.DateiNamenMuster = "aus*.txt";
            string lPfad = lConnector.CSVDokumenteSchreiben(lTabelle);
            Assert.Equal(Path.Combine(lOrdner, "aus.txt"), lPfad);
            string lNL = Environment.NewLine;
            // The preamble is not written back, only the two fields with special characters are
            // quoted, and the embedded CRLF stays while records end in Environment.NewLine.
            Assert.Equal("Nr;Name;Preis" + lNL + "1;\"Tisch; rund\";12,50" + lNL + "2;\"Stuhl \"\"Max\"\"\r\nmit Lehne\";7" + lNL, File.ReadAllText(lPfad));
        }

        [Fact]
        public void FeldMitDemTrennzeichenWirdNurDannInAnfuehrungszeichenGeschrieben()
        {
            DataTable lTabelle = new DataTable();
            lTabelle.Columns.Add("Nr");
            lTabelle.Columns.Add("Name");
            lTabelle.Rows.Add("1", "Tisch, rund");
            lTabelle.Rows.Add("2", "Stuhl");

            string lNL = Environment.NewLine;
            Assert.Equal("Nr,Name" + lNL + "1,\"Tisch, rund\"" + lNL + "2,Stuhl" + lNL,
                new NcCSVDateiHelper { Delimiter = ",", ReiheMitDelimiterAbschliessen = false }.TableToCSV(lTabelle, false, true, true));
        }

        [Fact]
        public void ParserUndFesteBreite()
        {
            // HeaderRow 0 takes the names from the first line, LF and CRLF both end records, and
            // the blank line yields no row. With the qualifier, x|y stays one field and z"""
            // becomes z".
            DataTable lTabelle = new NcCSVDateiHelper { Delimiter = "|", HeaderRow = 0, TextQualifierBenutzer = true }
                .CSVToTable("A|B\n\"x|y\"|\"z\"\"\"\r\n\n3|4\n");
            Assert.Equal(new[] { "A", "B" }, lTabelle.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "x|y", "z\"" }, lTabelle.Rows[0].ItemArray);
            Assert.Equal(new object[] { "3", "4" }, lTabelle.Rows[1].ItemArray);
            // Without the qualifier every pipe splits the line and the quotes stay, giving three
            // fields.
            Assert.Equal(new object[] { "\"x", "y\"", "\"z\"\"\"" }, new NcCSVDateiHelper { Delimiter = "|", TextQualifierBenutzer = false }.CSVToTable("\"x|y\"|\"z\"\"\"").Rows[0].ItemArray);

            var lFest = new DataTable();
            lFest.Columns.Add(new NcFesteBreiteDataColumn("Nr", 5, NeTextAusrichtung.Rechtsbuendig, '0'));
            lFest.Columns.Add(new NcFesteBreiteDataColumn("Name", 6, NeTextAusrichtung.Linksbuendig, ' '));
            lFest.Rows.Add("42", "Tisch");
            lFest.Rows.Add("1234567", "Schreibtisch");
            // Nr is right-aligned in 5 with zeros, so 42 becomes 00042, and Name is left-aligned
            // in 6 with spaces. Longer values are cut, 1234567 to 12345 and Schreibtisch to
            // Schrei, and there is no separator between columns.
            Assert.Equal("00042Tisch " + Environment.NewLine + "12345Schrei" + Environment.NewLine, new NcCSVDateiHelper().TabelleZuCSVMitFesterBreiteWandeln(lFest));
        }
    }
}
