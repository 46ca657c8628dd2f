// Stand-in for the shop-side PHP script renvitia-connector.php that GalmeVio's PHP connector calls (not part of the tree).
// A small HTTP server: POST <path>.php with the request XML the connector writes (PHPConnector/AnfragenListe/Anfrage),
// answers with the result XML it parses (PHPConnector/ErgebnisListe/Ergebnis). MySQL requests run on a MariaDB/MySQL
// server (MySqlConnector), file requests on the folder of the script, variable requests report what this server offers.
// Basic authentication as with a .htaccess protection: when the script folder holds a .htpasswd (user:{SHA}base64),
// requests without valid credentials get 401. GET serves the files below the root (images, documents).
// Usage: PHPConnectorServer.exe --port 8089 --root DIR [--db "Server=127.0.0.1;Port=3306;User ID=..;Password=..;Database=.."]
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using MySqlConnector;

namespace PHPConnectorServer
{
    public static class Program
    {
        /// <summary>The connector protocol version this server implements (isNull parameters, htaccess by request).</summary>
        public const string ConnectorVersion = "2.2";

        private static string sRoot;
        internal static string sDb = string.Empty;

        public static int Main(string[] args)
        {
            int port = 8089;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--root") sRoot = Path.GetFullPath(args[i + 1]);
                else if (args[i] == "--db") sDb = args[i + 1];
            }
            if (sRoot == null) { Console.Error.WriteLine("usage: PHPConnectorServer --port N --root DIR [--db CONNECTIONSTRING]"); return 2; }
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("PHPConnectorServer listening on 127.0.0.1:{0}, root {1}", port, sRoot);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Bearbeiten(ctx));
            }
        }

        private static void Bearbeiten(HttpListenerContext ctx)
        {
            try
            {
                string local = Path.GetFullPath(Path.Combine(sRoot, Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/')));
                string wurzel = sRoot.EndsWith(Path.DirectorySeparatorChar.ToString()) ? sRoot : sRoot + Path.DirectorySeparatorChar;
                // A request for .htpasswd gets 404 here. Apache's default configuration refuses
                // files starting with .ht with 403 instead.
                if (!local.StartsWith(wurzel) || !File.Exists(local) || Path.GetFileName(local) == ".htpasswd")
                {
                    Antworten(ctx, 404, Encoding.UTF8.GetBytes("Not Found"), "text/plain");
                    return;
                }
                string ordner = Path.GetDirectoryName(local);
                if (!Angemeldet(ctx.Request, ordner))
                {
                    ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Please enter your ID and password\"");
                    Antworten(ctx, 401, Encoding.UTF8.GetBytes("Unauthorized"), "text/plain");
                    return;
                }
                if (ctx.Request.HttpMethod != "POST" || !local.EndsWith(".php"))
                {
                    Antworten(ctx, 200, File.ReadAllBytes(local), "application/octet-stream");
                    return;
                }
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                var anfragen = new XmlDocument();
                anfragen.LoadXml(body);
                bool gzip;
                byte[] antwort = Ausfuehren(anfragen, ordner, out gzip);
                if (gzip)
                {
                    var ms = new MemoryStream();
                    using (var z = new GZipStream(ms, CompressionMode.Compress)) z.Write(antwort, 0, antwort.Length);
                    antwort = ms.ToArray();
                }
                Antworten(ctx, 200, antwort, "text/xml; charset=utf-8");
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { Antworten(ctx, 500, Encoding.UTF8.GetBytes(ex.Message), "text/plain"); } catch { }
            }
        }

        private static void Antworten(HttpListenerContext ctx, int status, byte[] daten, string typ)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = typ;
            ctx.Response.ContentLength64 = daten.Length;
            ctx.Response.OutputStream.Write(daten, 0, daten.Length);
            ctx.Response.Close();
        }

        /// <summary>Without a .htpasswd in the script folder every request passes; with one, Basic credentials must match a {SHA} line.</summary>
        private static bool Angemeldet(HttpListenerRequest request, string ordner)
        {
            string htpasswd = Path.Combine(ordner, ".htpasswd");
            if (!File.Exists(htpasswd)) return true;
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic ")) return false;
            string paar = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
            int i = paar.IndexOf(':');
            if (i < 0) return false;
            string sha;
            using (var sha1 = SHA1.Create()) sha = Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(paar.Substring(i + 1))));
            // Only a {SHA} line can match here. An Apache .htpasswd may also hold MD5 ($apr1$),
            // bcrypt or crypt hashes, and this server never accepts those.
            string erwartet = paar.Substring(0, i) + ":{SHA}" + sha;
            return File.ReadAllLines(htpasswd).Any(l => l.Trim() == erwartet);
        }

        /// <summary>Runs every request of the list and returns the result document (UTF-8, no BOM).</summary>
        public static byte[] Ausfuehren(XmlDocument anfragen, string ordner, out bool gzip)
        {
            XmlElement wurzel = anfragen.DocumentElement;
            gzip = Text(wurzel, "Kompression") == "1";
            bool transaktion = Text(wurzel, "Transaktion") == "1";
            var ergebnisse = new XmlDocument();
            XmlElement liste = (XmlElement)ergebnisse.AppendChild(ergebnisse.CreateElement("PHPConnector")).AppendChild(ergebnisse.CreateElement("ErgebnisListe"));
            using (var sql = new SqlSitzung(transaktion))
            {
                foreach (XmlElement anfrage in wurzel.SelectNodes("AnfragenListe/Anfrage"))
                {
                    XmlElement ergebnis = ergebnisse.CreateElement("Ergebnis");
                    liste.AppendChild(ergebnis);
                    Kind(ergebnis, "ID", Text(anfrage, "ID"));
                    XmlElement erfolgreich = Kind(ergebnis, "Erfolgreich", "1");
                    try
                    {
                        switch (Text(anfrage, "Typ"))
                        {
                            case "MySQL": sql.Ausfuehren(anfrage, ergebnis); break;
                            case "Datei": Dateianfrage(anfrage, ergebnis, ordner); break;
                            case "Variablen": ergebnis.AppendChild(WertElement(ergebnis.OwnerDocument, "Inhalt", Variable(Text(anfrage, "Variable"), sql))); break;
                            default: throw new Fehler("TYP", "Unbekannter Anfragetyp " + Text(anfrage, "Typ"));
                        }
                    }
                    catch (Exception ex)
                    {
                        while (erfolgreich.NextSibling != null) ergebnis.RemoveChild(erfolgreich.NextSibling);
                        erfolgreich.InnerText = "0";
                        var mysql = ex as MySqlException;
                        Kind(ergebnis, "FehlerCode", ex is Fehler ? ((Fehler)ex).Code : mysql != null ? mysql.Number.ToString() : ex.GetType().Name);
                        Kind(ergebnis, "FehlerMeldung", ex.Message);
                        if (Text(anfrage, "Typ") == "MySQL") sql.Fehlgeschlagen(ex.Message);
                    }
                }
                sql.Abschliessen();
            }
            var sw = new StringWriter();
            using (var w = XmlWriter.Create(sw, new XmlWriterSettings { NewLineHandling = NewLineHandling.Entitize, OmitXmlDeclaration = true }))
                ergebnisse.DocumentElement.WriteTo(w);
            // Line breaks inside values go as character references: the connector strips raw control characters.
            return new UTF8Encoding(false).GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + sw.ToString().Replace("\n", "&#xA;"));
        }

        private static string Variable(string name, SqlSitzung sql)
        {
            switch (name)
            {
                case "PHPVersion": return "PHPConnectorServer " + typeof(Program).Assembly.GetName().Version;
                case "MySQLVersion": return Convert.ToString(sql.Befehl("SELECT VERSION()").ExecuteScalar());
                case "MySQLiVorhanden": return "1";
                case "GZipVorhanden": return "1";
                case "PHPConnectorVersion": return ConnectorVersion;
                default: throw new Fehler("VARIABLE", "Unbekannte Variable " + name);
            }
        }

        private static void Dateianfrage(XmlElement a, XmlElement e, string ordner)
        {
            Func<string, string> pfad = n => Path.GetFullPath(Path.Combine(ordner, Text(a, n)));
            switch (Text(a, "DateiAnfrageTyp"))
            {
                case "Auflisten":
                    string verzeichnis = pfad("Verzeichnis");
                    if (!Directory.Exists(verzeichnis)) throw new Fehler("ORDNER_FEHLT", "Ordner nicht gefunden: " + Text(a, "Verzeichnis"));
                    var option = Text(a, "RekursivAuslesen") == "1" ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                    Func<string, string> relativ = p => p.Substring(verzeichnis.TrimEnd('/').Length + 1).Replace('\\', '/');
                    foreach (string d in Directory.GetDirectories(verzeichnis, "*", option).OrderBy(x => x)) Kind(e, "Ordner", relativ(d));
                    foreach (string f in Directory.GetFiles(verzeichnis, "*", option).OrderBy(x => x)) Kind(e, "Datei", relativ(f));
                    break;
                case "DateiErstellen":
                    string ziel = Text(a, "Pfad") == "[htaccess]" ? Path.Combine(ordner, ".htpasswd")
                        : Text(a, "Pfad") == "[inisetup]" ? Path.Combine(ordner, "renvitia-configure.php") : pfad("Pfad");
                    XmlElement inhalt = (XmlElement)a.SelectSingleNode("Inhalt");
                    Directory.CreateDirectory(Path.GetDirectoryName(ziel));
                    if (inhalt.GetAttribute("base64") == "1") File.WriteAllBytes(ziel, Convert.FromBase64String(inhalt.InnerText));
                    else File.WriteAllText(ziel, inhalt.InnerText);
                    break;
                case "DateiLoeschen": Vorhanden(pfad("Pfad"), false); File.Delete(pfad("Pfad")); break;
                case "DateiAuslesen": Vorhanden(pfad("Pfad"), false); e.AppendChild(WertElement(e.OwnerDocument, "Inhalt", File.ReadAllText(pfad("Pfad")))); break;
                case "DateiVerschieben":
                    Vorhanden(pfad("QuellPfad"), false);
                    if (File.Exists(pfad("ZielPfad"))) File.Delete(pfad("ZielPfad"));
                    File.Move(pfad("QuellPfad"), pfad("ZielPfad"));
                    break;
                case "DateiKopieren": Vorhanden(pfad("QuellPfad"), false); File.Copy(pfad("QuellPfad"), pfad("ZielPfad"), true); break;
                case "OrdnerErstellen": Directory.CreateDirectory(pfad("Verzeichnis")); break;
                case "OrdnerLoeschen": Vorhanden(pfad("Verzeichnis"), true); Directory.Delete(pfad("Verzeichnis"), true); break;
                case "OrdnerVerschieben": Vorhanden(pfad("QuellVerzeichnis"), true); Directory.Move(pfad("QuellVerzeichnis"), pfad("ZielVerzeichnis")); break;
                case "OrdnerKopieren": Vorhanden(pfad("QuellVerzeichnis"), true); OrdnerKopieren(pfad("QuellVerzeichnis"), pfad("ZielVerzeichnis")); break;
                case "BerechtigungenAuslesen": Vorhanden(pfad("Pfad"), null); Kind(e, "Berechtigungen", Berechtigungen(pfad("Pfad"))); break;
                case "AbsolutenPfadAuslesen": Vorhanden(pfad("RelativerPfad"), null); Kind(e, "AbsoluterPfad", pfad("RelativerPfad")); break;
                case "PruefsummeAuslesen":
                    Vorhanden(pfad("Pfad"), false);
                    using (var md5 = MD5.Create())
                        Kind(e, "Pruefsumme", string.Concat(md5.ComputeHash(File.ReadAllBytes(pfad("Pfad"))).Select(b => b.ToString("x2"))));
                    break;
                case "BildAnpassen":
                    Vorhanden(pfad("QuellPfad"), false);
                    BildAnpassen(pfad("QuellPfad"), pfad("ZielPfad"), int.Parse(Text(a, "AufloesungBreite")), int.Parse(Text(a, "AufloesungHoehe")));
                    break;
                default: throw new Fehler("DATEIANFRAGE", "Unbekannte Dateianfrage " + Text(a, "DateiAnfrageTyp"));
            }
        }

        /// <summary>ordner: true = must be a folder, false = must be a file, null = either.</summary>
        private static void Vorhanden(string pfad, bool? ordner)
        {
            bool ok = ordner == true ? Directory.Exists(pfad) : ordner == false ? File.Exists(pfad) : File.Exists(pfad) || Directory.Exists(pfad);
            if (!ok) throw new Fehler("NICHT_GEFUNDEN", "Nicht gefunden: " + pfad);
        }

        private static void OrdnerKopieren(string quelle, string ziel)
        {
            Directory.CreateDirectory(ziel);
            foreach (string f in Directory.GetFiles(quelle)) File.Copy(f, Path.Combine(ziel, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(quelle)) OrdnerKopieren(d, Path.Combine(ziel, Path.GetFileName(d)));
        }

        /// <summary>Permissions as four octal digits like PHP's fileperms, e.g. "0755".</summary>
        private static string Berechtigungen(string pfad)
        {
            var p = Process.Start(new ProcessStartInfo("stat", "-c %a \"" + pfad + "\"") { RedirectStandardOutput = true, UseShellExecute = false });
            string modus = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return modus.PadLeft(4, '0');
        }

        /// <summary>Scales the image to fit into width x height (keeping its aspect ratio) and saves it in the target's format.</summary>
        private static void BildAnpassen(string quelle, string ziel, int breite, int hoehe)
        {
            using (var bild = Image.FromFile(quelle))
            {
                double faktor = Math.Min((double)breite / bild.Width, (double)hoehe / bild.Height);
                using (var neu = new Bitmap(bild, Math.Max(1, (int)Math.Round(bild.Width * faktor)), Math.Max(1, (int)Math.Round(bild.Height * faktor))))
                {
                    string endung = Path.GetExtension(ziel).ToLowerInvariant();
                    ImageFormat format = endung == ".png" ? ImageFormat.Png : endung == ".gif" ? ImageFormat.Gif : endung == ".bmp" ? ImageFormat.Bmp : ImageFormat.Jpeg;
                    Directory.CreateDirectory(Path.GetDirectoryName(ziel));
                    neu.Save(ziel, format);
                }
            }
        }

        internal static string Text(XmlNode knoten, string name)
        {
            XmlNode n = knoten.SelectSingleNode(name);
            return n == null ? string.Empty : n.InnerText;
        }

        internal static XmlElement Kind(XmlElement eltern, string name, string wert)
        {
            var e = (XmlElement)eltern.AppendChild(eltern.OwnerDocument.CreateElement(name));
            e.InnerText = new string((wert ?? string.Empty).Where(XmlConvert.IsXmlChar).ToArray());
            return e;
        }

        /// <summary>A value as text; values holding characters XML cannot carry go as base64 (attribute base64="1").</summary>
        internal static XmlElement WertElement(XmlDocument doc, string name, string wert)
        {
            var e = doc.CreateElement(name);
            if (wert.All(XmlConvert.IsXmlChar)) e.InnerText = wert;
            else { e.SetAttribute("base64", "1"); e.InnerText = Convert.ToBase64String(Encoding.UTF8.GetBytes(wert)); }
            return e;
        }
    }

    /// <summary>An error reported in the result with its code.</summary>
    internal class Fehler : Exception
    {
        public Fehler(string code, string meldung) : base(meldung) { Code = code; }
        public string Code { get; private set; }
    }

    /// <summary>The MySQL connections of one call; with Transaktion=1 all statements on the default connection run in one transaction.</summary>
    internal class SqlSitzung : IDisposable
    {
        private readonly bool mTransaktion;
        private MySqlConnection mVerbindung;
        private MySqlTransaction mTx;
        private string mFehler;
        private readonly List<XmlElement> mErfolgreiche = new List<XmlElement>();

        public SqlSitzung(bool transaktion) { mTransaktion = transaktion; }

        private static string Verbindungstext(string basis)
        {
            var b = new MySqlConnectionStringBuilder(basis) { AllowZeroDateTime = true, TreatTinyAsBoolean = false, AllowUserVariables = true, CharacterSet = "utf8mb4" };
            return b.ConnectionString;
        }

        public MySqlCommand Befehl(string sql)
        {
            if (mVerbindung == null)
            {
                mVerbindung = new MySqlConnection(Verbindungstext(Program.sDb));
                mVerbindung.Open();
                if (mTransaktion) mTx = mVerbindung.BeginTransaction();
            }
            return new MySqlCommand(sql, mVerbindung, mTx);
        }

        public void Ausfuehren(XmlElement a, XmlElement e)
        {
            if (mFehler != null) throw new Fehler("TRANSAKTION", "Transaktion abgebrochen: " + mFehler);
            string host = Program.Text(a, "Zugangsdaten/Host");
            MySqlConnection eigene = null;
            MySqlCommand cmd;
            if (host.Length > 0)
            {
                var b = new MySqlConnectionStringBuilder { Server = host, Database = Program.Text(a, "Zugangsdaten/Datenbank"), UserID = Program.Text(a, "Zugangsdaten/Benutzer"), Password = Program.Text(a, "Zugangsdaten/Passwort") };
                eigene = new MySqlConnection(Verbindungstext(b.ConnectionString));
                eigene.Open();
                cmd = new MySqlCommand(Program.Text(a, "SQLAusdruck"), eigene);
            }
            else cmd = Befehl(Program.Text(a, "SQLAusdruck"));
            try
            {
                foreach (XmlElement p in a.SelectNodes("ParameterListe/Parameter"))
                    cmd.Parameters.Add(new MySqlParameter { Value = p.GetAttribute("isNull") == "1" ? (object)DBNull.Value : p.InnerText });
                if (Program.Text(a, "SQLAnfrageTyp") == "Befehl")
                {
                    Program.Kind(e, "BetroffeneReihen", cmd.ExecuteNonQuery().ToString());
                }
                else
                {
                    var namen = Program.Kind(e, "SpaltenNamenListe", null);
                    var reihen = Program.Kind(e, "ReihenListe", null);
                    int anzahl = 0;
                    using (MySqlDataReader r = cmd.ExecuteReader())
                    {
                        for (int i = 0; i < r.FieldCount; i++) Program.Kind(namen, "SpaltenName", r.GetName(i));
                        while (r.Read())
                        {
                            anzahl++;
                            var spalten = Program.Kind(Program.Kind(reihen, "Reihe", null), "SpaltenListe", null);
                            for (int i = 0; i < r.FieldCount; i++)
                            {
                                if (r.IsDBNull(i)) { Program.Kind(spalten, "Spalte", null).SetAttribute("isNull", "1"); continue; }
                                spalten.AppendChild(Program.WertElement(e.OwnerDocument, "Spalte", AlsText(r.GetValue(i))));
                            }
                        }
                    }
                    e.InsertBefore(e.OwnerDocument.CreateElement("AnzahlReihen"), namen).InnerText = anzahl.ToString();
                }
                if (eigene == null && mTransaktion) mErfolgreiche.Add(e);
            }
            finally
            {
                if (eigene != null) eigene.Dispose();
            }
        }

        /// <summary>Values as MySQL/PHP print them: dates "yyyy-MM-dd HH:mm:ss", numbers with a dot, binary data as its bytes.</summary>
        private static string AlsText(object wert)
        {
            if (wert is DateTime) return ((DateTime)wert).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (wert is MySqlDateTime) { var d = (MySqlDateTime)wert; return d.IsValidDateTime ? d.GetDateTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : "0000-00-00 00:00:00"; }
            if (wert is byte[]) return Encoding.UTF8.GetString((byte[])wert);
            return Convert.ToString(wert, CultureInfo.InvariantCulture);
        }

        /// <summary>A failed statement inside a transaction rolls it back; the statements run before it are reported as failed too.</summary>
        public void Fehlgeschlagen(string meldung)
        {
            if (!mTransaktion || mFehler != null) return;
            mFehler = meldung;
            if (mTx != null) { mTx.Rollback(); mTx = null; }
            foreach (XmlElement e in mErfolgreiche)
            {
                XmlNode id = e.SelectSingleNode("ID");
                while (e.LastChild != id) e.RemoveChild(e.LastChild);
                Program.Kind(e, "Erfolgreich", "0");
                Program.Kind(e, "FehlerCode", "TRANSAKTION");
                Program.Kind(e, "FehlerMeldung", "Transaktion zurückgerollt: " + meldung);
            }
        }

        public void Abschliessen()
        {
            if (mTx != null) { mTx.Commit(); mTx = null; }
        }

        public void Dispose()
        {
            if (mTx != null) mTx.Rollback();
            if (mVerbindung != null) mVerbindung.Dispose();
        }
    }
}
