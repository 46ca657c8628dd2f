/*
 * Runs the file-transfer and crypto helpers against local servers whose ports, users, passwords
 * and folders come from environment variables, falling back to defaults. The Server helper
 * supplies those values, fresh temp folders, Unix permission checks and lookup of delivered mail.
 * The FTP and SFTP tests create a unique remote folder, then upload, list, rename, download,
 * change permissions, delete and disconnect; the SFTP test runs once with a password and once with
 * a key file. WebDAV works on full URLs, further tests check that wildcard patterns take brackets
 * and dots literally, and the last test pins the crypto helper outputs.
 */
extern alias Hauptprogramm;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Hauptprogramm::GalmeVio.Framework.General.Exceptions;
using Hauptprogramm::GalmeVio.Framework.General.Helper;
using Hauptprogramm::GalmeVio.Framework.General.Kommunikation;
using Xunit;

namespace GalmeVio.Tests.Connectoren
{
    /// <summary>Die Testserver aus .ci/servers.sh (Umgebungsvariablen, sonst deren Vorgaben).</summary>
    internal static class Server
    {
        /// <summary>
        /// An environment variable, when set, overrides the default.
        /// </summary>
        internal static string Wert(string pName, string pVorgabe)
        {
            return Environment.GetEnvironmentVariable(pName) ?? pVorgabe;
        }

        internal static string Root { get { return Wert("GV_SERVER_ROOT", "/tmp/gv_servers"); } }

        /// <summary>Unix-Rechte einer Datei als Oktalziffern, z.B. "600".</summary>
        internal static string Rechte(string pPfad)
        {
            // Runs stat with %a, which prints the permission bits in octal, e.g. 600. The path is
            // quoted to allow spaces, and this only works where stat exists.
            var p = Process.Start(new ProcessStartInfo("stat", "-c %a \"" + pPfad + "\"") { RedirectStandardOutput = true, UseShellExecute = false });
            string lModus = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return lModus;
        }

        internal static string NeuerOrdner()
        {
            // A Guid in N format gives 32 hex digits without hyphens, so every call returns a new
            // empty folder.
            string lPfad = Path.Combine(Path.GetTempPath(), "gvtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lPfad);
            return lPfad;
        }

        /// <summary>
        /// Die eine Mail mit dem Merkmal (z.B. einem eindeutigen Betreff), die der SMTP-Empfänger in sein Maildir
        /// (GV_SMTP_DIR/new) gelegt hat; wartet bis zu 10 s auf sie.
        /// </summary>
        internal static string EmpfangeneMail(string pMerkmal)
        {
            // GV_SMTP_DIR overrides the Maildir root; new messages land in its new subfolder.
            string lOrdner = Path.Combine(Wert("GV_SMTP_DIR", Root + "/smtp"), "new");
            List<string> lMails = new List<string>();
            // Makes up to 100 scans, sleeping 100 ms before every scan but the first, so about 10
            // s in all; it stops at the first non-empty result.
            for (int i = 0; i < 100 && lMails.Count == 0; i++)
            {
                if (i > 0)
                    Thread.Sleep(100);
                lMails = Directory.GetFiles(lOrdner).Select(File.ReadAllText).Where(t => t.Contains(pMerkmal)).ToList();
            }
            // Fails when no mail or more than one mail matches, which is why callers use a unique
            // marker.
            return Assert.Single(lMails);
        }
    }

    public class KommunikationTests
    {
        [Fact]
        public void FtpArbeitetMitOrdnernUndDateien()
        {
            // A unique remote folder keeps files from earlier runs out of the listings.
            string lOrdner = "t" + Guid.NewGuid().ToString("N");
            string lLokal = Server.NeuerOrdner();
            File.WriteAllText(Path.Combine(lLokal, "a.txt"), "Inhalt A");
            var lFtp = new NcFTP();
            lFtp.Verbinden("127.0.0.1", int.Parse(Server.Wert("GV_FTP_PORT", "2121")), Server.Wert("GV_FTP_USER", "gvftp"), Server.Wert("GV_FTP_PASSWORD", "gvftp"));
            lFtp.VerzeichnisErstellen(lOrdner);
            lFtp.VerzeichnisWechseln(lOrdner);
            lFtp.VerzeichnisErstellen("unter");
            // The one-argument upload keeps the local file name, while the byte overload writes
            // under the given name.
            lFtp.UploadDatei(Path.Combine(lLokal, "a.txt"));
            lFtp.UploadDatei("b.csv", Encoding.UTF8.GetBytes("1;2"));

            // Sorted because the server's order is not fixed. Files and folders are listed
            // separately, so unter shows up only in the second list.
            Assert.Equal(new[] { "a.txt", "b.csv" }, lFtp.DateienAuflisten().OrderBy(n => n));
            Assert.Equal(new[] { "unter" }, lFtp.VerzeichnisseAuflisten());
            var lDatei = lFtp.DateienInformationenAuflisten("*.csv").Single();
            Assert.Equal("b.csv", lDatei.Name);
            // The 25-hour window accepts any time-zone offset or day-only precision in the
            // server's listing.
            Assert.True(Math.Abs((lDatei.GeaendertAmDatum - DateTime.Now).TotalHours) < 25);

            lFtp.DateiUmbenennen("a.txt", "c.txt");
            string lZiel = Server.NeuerOrdner();
            Assert.Equal("Inhalt A", File.ReadAllText(lFtp.DownloadDatei("c.txt", lZiel)));
            // Mode 600 is given as the digits of the octal mode; stat on the server's storage
            // folder, GV_FTP_DIR or Root/ftp, must report the same digits.
            lFtp.RechteAnpassen("c.txt", 600);
            Assert.Equal("600", Server.Rechte(Path.Combine(Server.Wert("GV_FTP_DIR", Server.Root + "/ftp"), lOrdner, "c.txt")));

            lFtp.DateiLoeschen("b.csv");
            lFtp.OrdnerLoeschen("unter");
            Assert.Equal(new[] { "c.txt" }, lFtp.DateienAuflisten());
            Assert.Empty(lFtp.VerzeichnisseAuflisten());
            lFtp.VerbindungBeenden();
        }

        [Fact]
        public void FtpMeldetFalschesPasswort()
        {
            // 530 is the FTP reply for a failed login, and it must appear in the exception text.
            var lEx = Assert.Throws<NexFTPException>(() => new NcFTP().Verbinden("127.0.0.1", int.Parse(Server.Wert("GV_FTP_PORT", "2121")), Server.Wert("GV_FTP_USER", "gvftp"), "falsch"));
            Assert.Contains("530", lEx.Message);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SftpArbeitetMitPasswortUndSchluesseldatei(bool pSchluessel)
        {
            string lBenutzer = Server.Wert("GV_SFTP_USER", "gvsftp");
            string lOrdner = "t" + Guid.NewGuid().ToString("N");
            string lLokal = Server.NeuerOrdner();
            File.WriteAllText(Path.Combine(lLokal, "a.txt"), "Inhalt A");
            var lSftp = new NcSFTP();
            // Exactly one credential is passed and the other is null: the password when
            // pSchluessel is false, the key file otherwise.
            lSftp.Verbinden("127.0.0.1", int.Parse(Server.Wert("GV_SFTP_PORT", "2222")), lBenutzer,
                pSchluessel ? null : Server.Wert("GV_SFTP_PASSWORD", "gvsftp"), pSchluessel ? Server.Wert("GV_SFTP_KEY", Server.Root + "/sftp_key") : null);
            lSftp.VerzeichnisErstellen(lOrdner);
            lSftp.VerzeichnisWechseln(lOrdner);
            lSftp.VerzeichnisErstellen("unter");
            lSftp.UploadDatei(Path.Combine(lLokal, "a.txt"));
            lSftp.UploadDatei("b.csv", Encoding.UTF8.GetBytes("1;2"));

            Assert.Equal(new[] { "a.txt", "b.csv" }, lSftp.DateienAuflisten().OrderBy(n => n));
            Assert.Equal(new[] { "unter" }, lSftp.VerzeichnisseAuflisten());
            Assert.True(Math.Abs((lSftp.DateienInformationenAuflisten("*.csv").Single().GeaendertAmDatum - DateTime.Now).TotalHours) < 25);

            lSftp.DateiUmbenennen("a.txt", "c.txt");
            Assert.Equal("Inhalt A", File.ReadAllText(lSftp.DownloadDatei("c.txt", Server.NeuerOrdner())));
            lSftp.RechteAnpassen("c.txt", 600);
            // SFTP paths are relative to the user's home folder under /home, which is checked
            // directly on disk.
            Assert.Equal("600", Server.Rechte(Path.Combine("/home", lBenutzer, lOrdner, "c.txt")));

            lSftp.DateiLoeschen("b.csv");
            lSftp.OrdnerLoeschen("unter");
            Assert.Equal(new[] { "c.txt" }, lSftp.DateienAuflisten());
            Assert.Empty(lSftp.VerzeichnisseAuflisten());
            lSftp.VerbindungBeenden();
        }

        [Fact]
        public void WebDavArbeitetMitOrdnernUndDateien()
        {
            string lBasis = string.Format("http://127.0.0.1:{0}/t{1}", Server.Wert("GV_WEBDAV_PORT", "8081"), Guid.NewGuid().ToString("N"));
            string lLokal = Server.NeuerOrdner();
            File.WriteAllText(Path.Combine(lLokal, "a.txt"), "Inhalt A");
            var lDav = new NcWebDAV(Server.Wert("GV_WEBDAV_USER", "gvdav"), Server.Wert("GV_WEBDAV_PASSWORD", "gvdav"));

            lDav.VerzeichnisErstellen(lBasis);
            lDav.UploadDatei(lBasis + "/a.txt", Path.Combine(lLokal, "a.txt"));
            lDav.UploadDateiDirekt(lBasis + "/b.csv", new MemoryStream(Encoding.UTF8.GetBytes("1;2")));
            Assert.Equal(new[] { "a.txt", "b.csv" }, lDav.DateienAuflisten(lBasis).OrderBy(n => n));
            Assert.Equal(new[] { "b.csv" }, lDav.DateienAuflisten(lBasis, "*.csv"));

            // Rename and every other call here take full URLs, not paths relative to a current
            // folder.
            lDav.DateiUmbenennen(lBasis + "/a.txt", lBasis + "/c.txt");
            string lZiel = Path.Combine(lLokal, "c.txt");
            lDav.DownloadDatei(lBasis + "/c.txt", lZiel);
            Assert.Equal("Inhalt A", File.ReadAllText(lZiel));
            Stream lStream = new MemoryStream();
            // The stream is read back through the variable after the call, since the ref parameter
            // lets the method hand back another stream.
            lDav.DownloadDatei(lBasis + "/b.csv", ref lStream);
            Assert.Equal("1;2", Encoding.UTF8.GetString(((MemoryStream)lStream).ToArray()));

            lDav.DateiLoeschen(lBasis + "/b.csv");
            Assert.Equal(new[] { "c.txt" }, lDav.DateienAuflisten(lBasis));
            lDav.VerzeichnisLoeschen(lBasis);
            // Listing a deleted folder throws NexWebDAVException rather than returning an empty
            // list.
            Assert.Throws<NexWebDAVException>(() => lDav.DateienAuflisten(lBasis));
        }

        [Fact]
        public void FtpMusterNimmtKlammernUndPunktWoertlich()
        {
            string lOrdner = "t" + Guid.NewGuid().ToString("N");
            var lFtp = new NcFTP();
            lFtp.Verbinden("127.0.0.1", int.Parse(Server.Wert("GV_FTP_PORT", "2121")), Server.Wert("GV_FTP_USER", "gvftp"), Server.Wert("GV_FTP_PASSWORD", "gvftp"));
            lFtp.VerzeichnisErstellen(lOrdner);
            lFtp.VerzeichnisWechseln(lOrdner);
            lFtp.UploadDatei("Bestellung (1).xml", Encoding.UTF8.GetBytes("<a/>"));
            lFtp.UploadDatei("Bestellung_xml", Encoding.UTF8.GetBytes("<a/>"));

            // Taken as a regular expression, the brackets would form a group and the dot would
            // match any character. Literal handling matches only Bestellung (1).xml and keeps
            // Bestellung.xml from matching Bestellung_xml.
            Assert.Equal(new[] { "Bestellung (1).xml" }, lFtp.DateienAuflisten("Bestellung (1)*"));
            Assert.Empty(lFtp.DateienAuflisten("Bestellung.xml"));
            lFtp.VerbindungBeenden();
        }

        [Fact]
        public void WebDavMusterNimmtPunktWoertlich()
        {
            string lBasis = string.Format("http://127.0.0.1:{0}/t{1}", Server.Wert("GV_WEBDAV_PORT", "8081"), Guid.NewGuid().ToString("N"));
            var lDav = new NcWebDAV(Server.Wert("GV_WEBDAV_USER", "gvdav"), Server.Wert("GV_WEBDAV_PASSWORD", "gvdav"));
            lDav.VerzeichnisErstellen(lBasis);
            lDav.UploadDateiDirekt(lBasis + "/a.csv", new MemoryStream(Encoding.UTF8.GetBytes("1;2")));
            lDav.UploadDateiDirekt(lBasis + "/a_csv", new MemoryStream(Encoding.UTF8.GetBytes("1;2")));

            // The dot is literal, so a_csv is not listed.
            Assert.Equal(new[] { "a.csv" }, lDav.DateienAuflisten(lBasis, "*.csv"));
            lDav.VerzeichnisLoeschen(lBasis);
        }

        [Fact]
        public void KryptoHelferRechnetUndDekodiert()
        {
            // MD5 is returned as lowercase hex, SHA-1 as Base64.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", NcCryptographyHelper.MD5HashCodeErzeugen("abc"));
            Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", NcCryptographyHelper.SH1HashErzeugen("abc"));
            // A round trip with umlauts and ß, so non-ASCII text must survive.
            Assert.Equal("Grüße", NcCryptographyHelper.Base64Decode(NcCryptographyHelper.Base64Encode("Grüße")));
            // ROT13 shifts letters by 13 while keeping their case, leaves digits and hyphens
            // alone, and undoes itself.
            Assert.Equal("Nopq-123", NcCryptographyHelper.ROT13Decode("Abcd-123"));
            Assert.Equal("Abcd-123", NcCryptographyHelper.ROT13Decode("Nopq-123"));
            // The argument is the number of hex characters, here 40.
            string lHex = NcCryptographyHelper.HexadecimalZahlGenerieren(40);
            Assert.Matches("^[0-9a-f]{40}$", lHex);
            // Die Blowfish-Komponente ist ohne Lizenz gesperrt: die Entschlüsselung unterbleibt und das wird gemeldet.
            Assert.Equal("error in license key", NcCryptographyHelper.BlowfishDecode("schluessel", "AAAAAAAAAAA="));
        }
    }
}
