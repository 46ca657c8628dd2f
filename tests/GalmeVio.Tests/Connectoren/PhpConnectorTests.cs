/*
 * Runs the PHP connector against a local server process that serves a temporary web folder and is
 * given a database connection string, and checks connection tests, SQL, batched file requests,
 * error reporting and image upload end to end. PhpServerFixture starts that process once for the
 * test class, writes a protected and an unprotected folder, and hands out Vorgang objects carrying
 * connector settings. It also builds controllers aimed at its host and port. Each test first picks
 * a folder and credentials through Vorgang, then gets a controller and creates connectors from it.
 * Tables and files get unique names, so tests sharing the one server do not collide.
 */
extern alias Hauptprogramm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.PHPConnector;
using GalmeVio.Framework.Interface.PHPConnector.Dateien;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.Auflisten;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.DateiAuslesen;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.PruefsummeAuslesen;
using GalmeVio.Interface;
using GalmeVio.Tests.Dokumentation;
using Hauptprogramm::GalmeVio.Filter;
using Hauptprogramm::GalmeVio.Filter.Artikel;
using Hauptprogramm::GalmeVio.Framework.General.Bilder.BilderManager;
using Hauptprogramm::GalmeVio.Framework.General.Exceptions;
using Hauptprogramm::GalmeVio.Framework.Interface.PHPConnector;
using Xunit;

namespace GalmeVio.Tests.Connectoren
{
    /// <summary>Ein Vorgang nur mit ID: die Einstellungen der Connectoren werden je VorgangsID gespeichert.</summary>
    internal class TestVorgang : NiVorgang
    {
        /// <summary>
        /// Seeded from the clock, so IDs usually differ from one test run to the next. For example,
        /// a tick count ending in 123456789 makes the first ID 123456790.
        /// </summary>
        private static long sZaehler = DateTime.Now.Ticks % 1000000000;
        /// <summary>
        /// Interlocked.Increment gives each instance its own ID, even when tests on several threads
        /// create them at the same moment.
        /// </summary>
        public long VorgangsID { get; } = Interlocked.Increment(ref sZaehler);
        public string Bezeichnung { get { return "Test " + VorgangsID; } }
        /// <summary>
        /// The interface parts return null and the event ignores handlers, so code using this
        /// Vorgang can rely only on its ID and name.
        /// </summary>
        public NiInterface ExportInterface { get { return null; } }
        public NiInterfaceItemGroup ExportInterfaceItemGroup { get { return null; } }
        public NiInterfaceItem ExportInterfaceItem { get { return null; } }
        public NiInterface ImportInterface { get { return null; } }
        public NiInterfaceItemGroup ImportInterfaceItemGroup { get { return null; } }
        public NiInterfaceItem ImportInterfaceItem { get { return null; } }
        public NeVorgangsArten VorgangsArt { get { return default(NeVorgangsArten); } }
        public event NdBezeichnungGeandert BezeichnungGeandertEvent { add { } remove { } }
    }

    /// <summary>
    /// Startet den Ersatz des Shop-Skripts (stubs/PHPConnectorServer) auf einem freien Port über einem Webordner mit
    /// dem geschützten Ordner "renvitia" (.htpasswd: shop / geheim) und dem ungeschützten "offen"; MariaDB aus servers.sh.
    /// </summary>
    public sealed class PhpServerFixture : IDisposable
    {
        /// <summary>
        /// The server process; it is started in the constructor and killed in Dispose.
        /// </summary>
        private readonly Process mServer;
        public string Webordner { get; } = Server.NeuerOrdner();
        public string Domain { get; }

        public PhpServerFixture()
        {
            // Both folders get the same script file, so the .htpasswd written next is their only
            // difference.
            foreach (string lOrdner in new[] { "renvitia", "offen" })
            {
                Directory.CreateDirectory(Path.Combine(Webordner, lOrdner));
                File.WriteAllText(Path.Combine(Webordner, lOrdner, "renvitia-connector.php"), "<?php // stand-in ?>");
            }
            // Written in the {SHA} htpasswd form: the Base64 of the SHA-1 hash of the password's
            // ASCII bytes. Only "renvitia" gets this file.
            using (var lSha = SHA1.Create())
                File.WriteAllText(Path.Combine(Webordner, "renvitia", ".htpasswd"), "shop:{SHA}" + Convert.ToBase64String(lSha.ComputeHash(Encoding.ASCII.GetBytes("geheim"))) + "\n");
            int lPort = TicketServerFixture.FreierPort();
            // Domain holds host and port without a scheme; Controller passes it on, and the image
            // test prefixes it to the folder.
            Domain = "127.0.0.1:" + lPort;
            // The four database settings each come from Server.Wert and are handed to the server
            // through --db.
            string lDb = string.Format("Server=127.0.0.1;Port={0};User ID={1};Password={2};Database={3}", Server.Wert("GV_MYSQL_PORT", "3307"),
                Server.Wert("GV_MYSQL_USER", "gvshop"), Server.Wert("GV_MYSQL_PASSWORD", "gvshop"), Server.Wert("GV_MYSQL_DB", "gvshop"));
            // The server executable is expected next to the test assembly and is started through
            // mono.
            string lExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PHPConnectorServer.exe");
            mServer = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} --root \"{2}\" --db \"{3}\"", lExe, lPort, Webordner, lDb))
                { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading the first output line blocks until the server writes it, so no test runs
            // before the server reports that it is listening.
            if (!mServer.StandardOutput.ReadLine().Contains("listening"))
                throw new InvalidOperationException("PHPConnectorServer startet nicht");
        }

        /// <summary>Legt die Einstellungen des PHP-Connectors für einen neuen Vorgang an.</summary>
        internal NiVorgang Vorgang(string pVerzeichnis, string pBenutzer, string pPasswort)
        {
            var lVorgang = new TestVorgang();
            new NcPropPHPConnector(lVorgang) { HTTPVerzeichnis = pVerzeichnis, HTTPBenutzer = pBenutzer, HTTPPasswort = pPasswort };
            return lVorgang;
        }

        /// <summary>
        /// Every controller aims at the fixture's host and port and at the script name written into
        /// both folders; the directory stored by Vorgang decides which folder answers.
        /// </summary>
        internal NcPHPConnectorController Controller(NiVorgang pVorgang)
        {
            return new NcPHPConnectorController(pVorgang, Domain, "renvitia-connector.php", new List<string>(), new List<string>(), 5);
        }

        /// <summary>
        /// Kill ends the server without a shutdown; Dispose then releases the process handle.
        /// </summary>
        public void Dispose()
        {
            mServer.Kill();
            mServer.Dispose();
        }
    }

    /// <summary>
    /// xUnit runs the classes of one collection one after another. IClassFixture shares a single
    /// server among the tests of this class.
    /// </summary>
    [Collection("Proxy")]
    public class PhpConnectorTests : IClassFixture<PhpServerFixture>
    {
        private readonly PhpServerFixture mServer;

        public PhpConnectorTests(PhpServerFixture pServer)
        {
            mServer = pServer;
        }

        [Fact]
        public void VerbindungstestSqlUndDateianfragenLaufenUeberDasSkript()
        {
            var lController = mServer.Controller(mServer.Vorgang("renvitia", "shop", "geheim"));
            Assert.True(lController.VerbindungTesten());

            // Eight hex digits of a new GUID give a table name that a repeated or parallel run
            // will not reuse.
            string lTabelle = "artikel_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            NiPHPConnector lSql = lController.PHPConnectorErstellen();
            lSql.SQLBefehlAusfuehren(string.Format("CREATE TABLE {0} (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(50) NULL, datum DATETIME NULL, preis DECIMAL(10,2))", lTabelle));
            // The placeholders are positional "?" marks, so the three parameters bind in the order
            // they are added; the @ names do not set the order.
            lSql.SQLAnweisung = string.Format("INSERT INTO {0} (name, datum, preis) VALUES (?, ?, ?)", lTabelle);
            // A null value is stored as SQL NULL and comes back as DBNull in the result table.
            lSql.ParameterHinzufuegen("@name", null);
            lSql.ParameterHinzufuegen("@datum", new DateTime(2020, 3, 2, 14, 5, 0));
            lSql.ParameterHinzufuegen("@preis", 12.5m);
            Assert.True(lSql.SQLBefehlAusfuehren());
            // The new statement has one placeholder and one parameter is added. The single-row
            // result below presumes the three earlier parameters no longer apply.
            lSql.SQLAnweisung = string.Format("SELECT name, datum, preis FROM {0} WHERE preis > ?", lTabelle);
            // 12.50 is greater than 12.25, so exactly the inserted row matches.
            lSql.ParameterHinzufuegen("@preis", 12.25);
            DataTable lErgebnis = lSql.SQLAbfrageAusfuehren();
            Assert.Equal(1, lErgebnis.Rows.Count);
            Assert.Equal(DBNull.Value, lErgebnis.Rows[0]["name"]);
            // Columns come back as strings in the database's own text form: DATETIME as
            // "yyyy-MM-dd HH:mm:ss", and DECIMAL(10,2) with two places, so 12.5 reads "12.50".
            Assert.Equal("2020-03-02 14:05:00", lErgebnis.Rows[0]["datum"]);
            Assert.Equal("12.50", lErgebnis.Rows[0]["preis"]);

            // Dateianfragen in einem Aufruf (die Antwort kommt gepackt, da das Skript GZip meldet)
            NiPHPConnector lDateien = lController.PHPConnectorErstellen();
            // A second connector carries the file requests. Each request comes from
            // NeueDateiAnfrage and is cast to the interface for its type to set its fields.
            var lOrdner = (NiOrdnerErstellenAnfrage)lDateien.NeueDateiAnfrage(NeDateiAnfrageTyp.OrdnerErstellen);
            lOrdner.Verzeichnis = "docs";
            var lErstellen = (NiDateiErstellenAnfrage)lDateien.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiErstellen);
            lErstellen.Pfad = "docs/a.txt";
            // The content is sent as Base64 and InhaltIstBase64 marks it so. The read of the copy
            // below proves it was decoded when stored.
            lErstellen.Inhalt = Convert.ToBase64String(Encoding.UTF8.GetBytes("Zeile 1\nZeile 2"));
            lErstellen.InhaltIstBase64 = true;
            var lKopieren = (NiDateiKopierenAnfrage)lDateien.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiKopieren);
            lKopieren.QuellPfad = "docs/a.txt";
            lKopieren.ZielPfad = "docs/b.txt";
            var lLesen = (NiDateiAuslesenAnfrage)lDateien.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiAuslesen);
            lLesen.Pfad = "docs/b.txt";
            var lSumme = (NiPruefsummeAuslesenAnfrage)lDateien.NeueDateiAnfrage(NeDateiAnfrageTyp.PruefsummeAuslesen);
            lSumme.Pfad = "docs/a.txt";
            var lDocs = (NiAuflistenAnfrage)lDateien.NeueDateiAnfrage(NeDateiAnfrageTyp.Auflisten);
            lDocs.Verzeichnis = "docs";
            var lWurzel = (NiAuflistenAnfrage)lDateien.NeueDateiAnfrage(NeDateiAnfrageTyp.Auflisten);
            // "./" lists the root of the protected folder, which the docs folder created above now
            // sits in.
            lWurzel.Verzeichnis = "./";
            var lLoeschen = (NiDateiLoeschenAnfrage)lDateien.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiLoeschen);
            // This file does not exist, so the request must fail on its own without stopping the
            // others.
            lLoeschen.Pfad = "docs/fehlt.txt";
            // The order matters: folder before file, file before copy, copy before read and
            // checksum, and both listings after the writes. All eight go out in a single
            // AnfragenAusfuehren call.
            foreach (NiAnfrage lAnfrage in new NiAnfrage[] { lOrdner, lErstellen, lKopieren, lLesen, lSumme, lDocs, lWurzel, lLoeschen })
                lDateien.AnfragenListe.Add(lAnfrage);
            lDateien.AnfragenAusfuehren();

            Assert.Equal("Zeile 1\nZeile 2", ((NiDateiAuslesenErgebnis)lLesen.Ergebnis).Inhalt);
            // The checksum must equal the application's MD5 helper applied to the same text.
            Assert.Equal(Hauptprogramm::GalmeVio.Framework.General.Helper.NcCryptographyHelper.MD5HashCodeErzeugen("Zeile 1\nZeile 2"), ((NiPruefsummeAuslesenErgebnis)lSumme.Ergebnis).Pruefsumme);
            Assert.Equal(new[] { "a.txt", "b.txt" }, ((NiAuflistenErgebnis)lDocs.Ergebnis).Dateien);
            Assert.Empty(((NiAuflistenErgebnis)lDocs.Ergebnis).Ordner);
            // Only subfolders are checked here; the root also holds the script and .htpasswd
            // files.
            Assert.Equal(new[] { "docs" }, ((NiAuflistenErgebnis)lWurzel.Ergebnis).Ordner);
            // A failed request reports through its Ergebnis, with Erfolgreich false and a code,
            // rather than throwing.
            Assert.False(lLoeschen.Ergebnis.Erfolgreich);
            Assert.Equal("NICHT_GEFUNDEN", lLoeschen.Ergebnis.FehlerCode);
        }

        [Fact]
        public void FalschesPasswortFehlenderSchutzUndSqlFehlerWerdenGemeldet()
        {
            // "offen" has no .htpasswd, and the connection test must report false even though the
            // script answers there.
            Assert.False(mServer.Controller(mServer.Vorgang("offen", "", "")).VerbindungTesten());

            var lController = mServer.Controller(mServer.Vorgang("renvitia", "shop", "falsch"));
            Assert.False(lController.VerbindungTesten());
            NiPHPConnector lFalsch = lController.PHPConnectorErstellen();
            // Any request will do here; with wrong credentials, running the batch throws
            // NexUngueltigeWebZugangsdaten instead of returning false.
            lFalsch.AnfragenListe.Add(lFalsch.NeueVariablenAnfrage(NeVariablen.PHPConnectorVersion));
            Assert.Throws<NexUngueltigeWebZugangsdaten>(() => lFalsch.AnfragenAusfuehren());

            NiPHPConnector lSql = mServer.Controller(mServer.Vorgang("renvitia", "shop", "geheim")).PHPConnectorErstellen();
            // The GUID makes the table surely absent. The message must carry the database error
            // number, 1146, which is the server's code for an unknown table.
            var lEx = Assert.Throws<NexException>(() => lSql.SQLBefehlAusfuehren("INSERT INTO fehlt_" + Guid.NewGuid().ToString("N") + " VALUES (1)"));
            Assert.Contains("1146", lEx.Message);

            // In einer Transaktion nimmt ein Fehler auch die Anweisungen davor zurück
            string lTabelle = "tx_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // InnoDB is needed because only a transactional engine can roll back the first INSERT.
            lSql.SQLBefehlAusfuehren(string.Format("CREATE TABLE {0} (id INT PRIMARY KEY) ENGINE=InnoDB", lTabelle));
            // The duplicate key on the second INSERT does not throw at once; the failure surfaces
            // at TransaktionBestaetigen, and the test relies on that.
            lSql.TransaktionStarten();
            lSql.SQLBefehlAusfuehren(string.Format("INSERT INTO {0} VALUES (1)", lTabelle));
            lSql.SQLBefehlAusfuehren(string.Format("INSERT INTO {0} VALUES (1)", lTabelle));
            Assert.Throws<NexException>(() => lSql.TransaktionBestaetigen());
            lSql.SQLAnweisung = "SELECT COUNT(*) AS n FROM " + lTabelle;
            // A count of "0" shows that the first, valid INSERT was rolled back as well.
            Assert.Equal("0", lSql.SQLAbfrageAusfuehren().Rows[0]["n"]);
        }

        [Fact]
        public void BildermanagerLaedtBilderHochUndUeberspringtUnveraenderte()
        {
            // Unlike the other tests, the directory here starts with the server's host and port.
            NiVorgang lVorgang = mServer.Vorgang(mServer.Domain + "/renvitia", "shop", "geheim");
            // BilderOrdner is the upload folder inside "renvitia", and BilderURL is the prefix of
            // the URL that BildAktualisieren returns.
            new NcPropBilderManager(lVorgang) { BilderOrdner = "bilder", BilderURL = "http://shop.example/bilder" };
            Directory.CreateDirectory(Path.Combine(mServer.Webordner, "renvitia", "bilder"));
            string lLokal = Path.Combine(Server.NeuerOrdner(), "vorne.jpg");
            File.WriteAllBytes(lLokal, new byte[] { 1, 2, 3, 4 });
            var lArtikel = new NcToArtikel { ArtikelNr = "4711" };
            // The article number is marked as set, and the image is placed under a subfolder named
            // after it.
            lArtikel.Tk.ArtikelNr = NeToMemberStatus.Gesetzt;
            // A fresh NcToBild for each call means no state from an earlier upload is carried into
            // the next one.
            Func<NcToBild> lBild = () => new NcToBild { Name = "vorne.jpg", Pfad = lLokal, Zugriffsart = NeBildZugriffsArt.Lokal };

            // The URL is BilderURL + "/" + ArtikelNr + "/" + Name, and the bytes must arrive under
            // bilder/4711 in the web folder.
            Assert.Equal("http://shop.example/bilder/4711/vorne.jpg", new NcBilderManager(lVorgang, true).BildAktualisieren(lBild(), lArtikel, null));
            string lAufServer = Path.Combine(mServer.Webordner, "renvitia", "bilder", "4711", "vorne.jpg");
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(lAufServer));

            // unverändert: nicht erneut hochgeladen; geändert: hochgeladen
            File.SetLastWriteTime(lAufServer, new DateTime(2001, 1, 1));
            new NcBilderManager(lVorgang, true).BildAktualisieren(lBild(), lArtikel, null);
            Assert.Equal(new DateTime(2001, 1, 1), File.GetLastWriteTime(lAufServer));
            // New content with a different length and different bytes must cause a new upload,
            // which replaces the server copy.
            File.WriteAllBytes(lLokal, new byte[] { 9, 9 });
            new NcBilderManager(lVorgang, true).BildAktualisieren(lBild(), lArtikel, null);
            Assert.Equal(new byte[] { 9, 9 }, File.ReadAllBytes(lAufServer));
        }
    }
}
