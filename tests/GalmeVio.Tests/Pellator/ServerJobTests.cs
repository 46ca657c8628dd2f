/*
 * Runs the PELLATOR FTP, SMTP, POP3 and HTTP classes against local servers and checks each effect
 * from the other side. FTP results are read on the disk folder the server serves, mails through
 * what the SMTP receiver got, POP3 deletions through the mailbox file, and HTTP results through
 * files placed in the served folder. Every test makes its own names with Unique, so repeated runs
 * and leftovers from earlier runs don't clash, and mails are found again by a unique text passed
 * to Server.EmpfangeneMail.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using GalmeVio.Tests.Connectoren;
using PELLATOR.Mailing;
using PELLATOR.PaketNeutral.HTTP;
using PELLATOR.PaketNeutral.Web.FTP;
using Xunit;

namespace GalmeVio.Tests.Pellator
{
    /// <summary>
    /// Jobs of PELLATOR.PaketNeutral against the shared local servers that .ci/servers.sh starts
    /// (ports, users and folders: see the header of that script).
    /// </summary>
    public class ServerJobTests
    {
        /// <summary>
        /// Folder the FTP server serves as its root; the tests read and write it directly to check
        /// effects on the server side.
        /// </summary>
        private const string FtpRoot = "/tmp/gv_servers/ftp";
        private static readonly Uri FtpUri = new Uri("ftp://127.0.0.1:2121/");
        private static readonly NetworkCredential FtpUser = new NetworkCredential("gvftp", "gvftp");

        private static string Unique(string prefix)
        {
            // Format "N" gives 32 hex digits without dashes, so the result is usable in file
            // names, folder names and mail subjects.
            return prefix + Guid.NewGuid().ToString("N");
        }

        // The server runs on port 2121: the PWD and listing requests must keep the port of the Uri.
        [Fact]
        public void FtpDirectory_MakeListRenameDelete()
        {
            string name = Unique("d");
            var ftp = new cFTPDirectory(FtpUri, FtpUser);

            ftp.MakeDirectory(name);
            Assert.True(Directory.Exists(Path.Combine(FtpRoot, name)));

            File.WriteAllText(Path.Combine(FtpRoot, name, "a.txt"), "x");
            Assert.True(ftp.ChangeDirectory(name + "/"));
            Assert.True(ftp.FileOrFolderExists("a.txt"));

            ftp.Rename("a.txt", "b.txt");
            Assert.True(File.Exists(Path.Combine(FtpRoot, name, "b.txt")));
            ftp.DeleteFile("b.txt");
            Assert.False(File.Exists(Path.Combine(FtpRoot, name, "b.txt")));

            // Back to the server root, from where the directory, now empty after b.txt was
            // deleted, is removed by its name.
            ftp.ChangeDirectory(FtpUri.ToString());
            ftp.DeleteDirectory(name);
            Assert.False(Directory.Exists(Path.Combine(FtpRoot, name)));
        }

        [Fact]
        public void FtpTransmission_UploadThenDownload()
        {
            string name = Unique("f") + ".txt";
            string local = Path.Combine(Path.GetTempPath(), name);
            string content = string.Concat(Enumerable.Repeat("Artikel;Preis\n", 2000));
            File.WriteAllText(local, content);

            var upload = new cFTPTransmission();
            // The relative Uri resolves against FtpUri, so it keeps host and port 2121 and puts
            // the file directly under the root.
            upload.UploadFile(local, new Uri(FtpUri, name), FtpUser, true);
            Assert.Equal(cFTPTransmission.FTPTransmissionStatus.isSuccessful, upload.Status);
            Assert.Equal(content, File.ReadAllText(Path.Combine(FtpRoot, name)));

            // The download target is a plain file name: the class turns '/' into '\' (Windows paths).
            var download = new cFTPTransmission();
            download.DownloadFile(new Uri(FtpUri, name), name + ".zurueck", FtpUser, true);
            Assert.Equal(content, File.ReadAllText(name + ".zurueck"));
            File.Delete(name + ".zurueck");
        }

        // A missing remote file ends as interrupted, with its event, not as a success without one.
        [Fact]
        public void FtpTransmission_DownloadOfMissingFileIsInterrupted()
        {
            var download = new cFTPTransmission();
            bool unterbrochen = false;
            // The handler only sets a flag; the test requires both the interrupted status and the
            // raised event.
            download.OnTransmissionInterrupted += e => unterbrochen = true;
            download.DownloadFile(new Uri(FtpUri, Unique("fehlt")), Unique("fehlt"), FtpUser, true);
            Assert.Equal(cFTPTransmission.FTPTransmissionStatus.isInterrupted, download.Status);
            Assert.True(unterbrochen);
        }

        // A packet size above the default buffer size: the buffer grows with it.
        [Fact]
        public void FtpTransmission_DownloadWithLargerPacketSize()
        {
            string name = Unique("p") + ".txt";
            // 2000 lines of 14 characters give 28,000 characters, so even at 16000 per packet the
            // download needs more than one packet.
            string content = string.Concat(Enumerable.Repeat("Artikel;Preis\n", 2000));
            File.WriteAllText(Path.Combine(FtpRoot, name), content);

            var download = new cFTPTransmission();
            download.PacketSize = 16000;
            download.DownloadFile(new Uri(FtpUri, name), name + ".zurueck", FtpUser, true);

            Assert.Equal(cFTPTransmission.FTPTransmissionStatus.isSuccessful, download.Status);
            Assert.Equal(content, File.ReadAllText(name + ".zurueck"));
            File.Delete(name + ".zurueck");
        }

        [Fact]
        public void Mail_SendReachesSmtpReceiver()
        {
            string subject = Unique("Betreff ");
            var mail = new cMail("127.0.0.1", 2525, "", "", false);

            // The empty entry between the two semicolons is skipped: the receiver sees exactly the
            // two addresses.
            Assert.True(mail.Send("shop@example.org", "Shop", "a@example.org;;b@example.org", subject, "Hallo Welt", false));

            string received = Server.EmpfangeneMail(subject);
            Assert.Contains("X-RcptTo: a@example.org, b@example.org", received);
            Assert.Contains("Hallo Welt", received);
        }

        // Plain text goes out in the charset it is labelled with.
        [Fact]
        public void Mail_PlainTextKeepsUmlauts()
        {
            string subject = Unique("Umlaute ");
            string msg = "";

            Assert.True(cMail.MailVersandSimple("a@example.org", "shop@example.org", subject, "Gr\u00fc\u00dfe aus K\u00f6ln", "127.0.0.1", 2525, "", "", "", 0, "", "", ref msg), msg);

            string received = Server.EmpfangeneMail(subject);
            Assert.Contains("charset=iso-8859-2", received);
            // The quoted-printable bytes FC, DF and F6 are ü, ß and ö in ISO-8859-2, the charset
            // the mail is labelled with.
            Assert.Contains("Gr=FC=DFe aus K=F6ln", received);
        }

        [Fact]
        public void Pop3Client_ReadsAndDeletesMailFromMailbox()
        {
            string subject = Unique("pop");
            string file = Path.Combine("/tmp/gv_servers/pop3/gvpop", subject + ".eml");
            // The body line starts with a dot; POP3 sends such lines with an extra leading dot,
            // which is why the retrieved text is expected to start that line with two.
            File.WriteAllText(file, "From: a@example.org\r\nSubject: " + subject + "\r\n\r\n.Punkt am Anfang\r\n");
            var pop = new cPop3Client();
            string msg = "";

            Assert.True(pop.Connect("127.0.0.1", 1110, ref msg));
            Assert.True(pop.CmdUSER("gvpop", ref msg));
            Assert.True(pop.CmdPASS("gvpop", ref msg));
            Assert.Equal(ePop3Status.Authentifiziert, pop.SitzungsStatus);
            Assert.True(pop.CmdSTAT(ref msg));
            // A STAT reply has the form "+OK count size", so the second token is the number of
            // messages.
            int count = int.Parse(msg.Split(' ')[1]);

            // First stops at the first message whose text, left in msg by CmdRETR, holds the
            // subject, so msg still holds that message afterwards; First throws if no message
            // matches.
            int nr = Enumerable.Range(1, count).First(i => pop.CmdRETR(i, ref msg) && msg.Contains(subject));
            Assert.Contains("..Punkt am Anfang", msg);
            // DELE only marks the message; the deletion takes effect with QUIT, after which the
            // mailbox file must be gone.
            Assert.True(pop.CmdDELE(nr, ref msg));
            Assert.True(pop.CmdQUIT(ref msg));
            pop.DisConnect(ref msg);

            Assert.False(File.Exists(file));
        }

        [Fact]
        public void Http_FileExists_FindsServedFileOnly()
        {
            string name = Unique("h") + ".xml";
            File.WriteAllText(Path.Combine("/tmp/gv_servers/http", name), "<a/>");
            string error;

            Assert.True(Http.FileExists(new Uri("http://127.0.0.1:8765/" + name), out error));
            Assert.False(Http.FileExists(new Uri("http://127.0.0.1:8765/fehlt_" + name), out error));
            // On failure the out parameter carries the error text, which includes the HTTP status
            // code.
            Assert.Contains("404", error);
        }
    }
}
