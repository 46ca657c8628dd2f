/*
 * Builds a notification mail for a calling program and sends it over SMTP, all in one call to
 * SendAdminMail. Inside one specific Windows domain the server, login and receiver are first
 * replaced by fixed values chosen from the Windows user name. After that, host, receiver, sender
 * and port are checked, recipients and attachments are filled from semicolon lists, the subject is
 * prefixed and filtered, and the body is added as HTML or as a 7-bit plain-text view. Failures
 * come back as false with a message in msgText. While debugging, a shared static flag pauses
 * before each send until the developer declines.
 */
using System;
using System.Text;
using System.Net.Mail;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace PaketNeutral.Mailing
{
    /// <summary>
    /// Dient zum versenden von Benachrichtigungsmails bzgl. eines Update oder einer möglichen Exception im Admin.Netz
    /// </summary>
    public class cAdminMail
    {

        #region Private Member
        /// <summary>
        /// wer ist aufrufendes Programm.
        /// wird für die Bennennung des Mailbetrefs genutzt.
        /// </summary>
        private string mCaller;
        #endregion

        /// <param name="caller">Wer ist aufrufendes Programm? 
        /// Wird für die Bennennung des Mail Betrefs genutzt</param>
        public cAdminMail(string caller)
        {
            // The caller name opens every subject, in front of " Admin Mail: ".
            this.mCaller = caller;
        }
        /// <summary>
        /// Sendet eine Admin Mail. Ausgelagert weil verschiedene Progs sie benötigen
        /// </summary>
        /// <param name="receiverList">Empfänger oder mehrere, semikolongetrennt</param>
        /// <param name="ccList">mehrere Empfänger, semikolongetrennt</param>
        /// <param name="bccList">mehrere Empfänger, semikolongetrennt</param>
        /// <param name="sender">Absender</param>
        /// <param name="subject">Subject</param>
        /// <param name="bodyText">reines Emailinhaltstext</param>
        /// <param name="appendixList">mehrere Anhänge, Filenamen mit Path semikolongetrennt</param>
        /// <param name="smtpHost">Smtp Server Ip oder Name</param>
        /// <param name="smtpPort">Smtp Port standard ist 25</param>
        /// <param name="smtpUser">Smtp Name für Login am Smtp Server</param>
        /// <param name="smtpPass">Smtp Benutzerpasswort für Smlp Benutzer am Smlp server</param>
        /// <param name="useSSL">True: engeschalteter Secure Sockets Layer (SSL) Ist dies angeschlatet müssen andere Ports für den SMpt verwendet werden</param>
        /// <param name="msgText">Fehlermeldungen kommen hier rein</param>
        public bool SendAdminMail(string receiverList, string ccList, string bccList, string sender, string subject, string bodyText, string appendixList, string smtpHost, int smtpPort, string smtpUser, string smtpPass, bool useSSL, bool htmlEmail, ref string msgText)
        {
            try
            {
                #region Setzen von Administratormail innerhalb der Firmendomäne
                // Only inside this domain are the passed host, login, password, port and receiver
                // list overwritten; cc, bcc, sender, subject and body stay as given.
                if (Environment.UserDomainName == "CORPNET")
                {
                    this.SetPELLATORMailData(ref smtpHost, ref smtpUser, ref smtpPass, ref smtpPort, ref receiverList);
                }
                #endregion
                #region Überprüfung der eingehenden Parameter
                // Validation runs after the override, so inside the domain the replaced values are
                // the ones checked; empty strings and port 0 fail, null strings are not tested
                // here.
                bool valuesOk = this.CheckValues(smtpHost, receiverList, sender, smtpPort, ref msgText);
                if (valuesOk == false)
                {
                    return false;
                }
                #endregion
                #region Einlesen der für den Versand benötigten Server und Absenderdaten
                SmtpClient smptServer = new SmtpClient();
                MailMessage mail = new MailMessage();

                smptServer.Host = smtpHost;
                if (smtpPort != 0)
                {
                    smptServer.Port = smtpPort;
                }
                // An empty login sends without credentials; any other value is paired with the
                // password, even an empty one.
                if (smtpUser != "")
                {
                    smptServer.Credentials = new System.Net.NetworkCredential(smtpUser, smtpPass);
                }
                smptServer.EnableSsl = useSSL;

                // Recipients, sender and attachments go in first; an address MailAddress cannot
                // parse raises a FormatException that the outer catch turns into a false result.
                this.AddTheHeaderInfos(receiverList, ccList, bccList, sender, appendixList, mail);

                string betrf = subject;
                // E.g. caller Updater and subject "Fehler #3 / Job" give "Updater Admin Mail:
                // Fehler 3  Job", since FilterTheSubject drops # and / but keeps the spaces.
                mail.Subject = this.mCaller + " Admin Mail: " + this.FilterTheSubject(betrf);    //this is a subject
                #endregion

                #region Aufbereiten des Bodytextes
                if (htmlEmail)
                {
                    mail.IsBodyHtml = true;
                    // In HTML mode the text goes straight into Body and no subject encoding is
                    // set.
                    mail.Body = bodyText;
                }
                else
                {
                    mail.IsBodyHtml = false;

                    // Plain-text mode leaves Body empty and carries the text only in the alternate
                    // view below, with the subject encoded as UTF-8.
                    mail.SubjectEncoding = Encoding.GetEncoding("utf-8");
                    AlternateView plainView = AlternateView.CreateAlternateViewFromString(bodyText);
                    plainView.TransferEncoding = System.Net.Mime.TransferEncoding.SevenBit; //Base64 causes a problem with Microsoft MAPI 
                                                                                            // specify mime-type       
                    plainView.ContentType = new System.Net.Mime.ContentType("text/plain");
                    // The content type is rebuilt as text/plain with a UTF-8 charset so the
                    // receiving client decodes the view with the same charset it was created in.
                    plainView.ContentType.CharSet = "utf-8";
                    plainView.ContentType.MediaType = "text/plain";

                    mail.AlternateViews.Add(plainView);
                }
                #endregion
                #region Automatischer Breakpoint falls debuggt wird
                // The flag is static, so answering No turns the pause off for every instance for
                // the rest of the process; without an attached debugger this block is skipped.
                if (mBreakOnDebugg && Debugger.IsAttached)
                {
                    Debugger.Break();
                    DialogResult res = MessageBox.Show("Soll hier das nächste Mal auch angehalten werden?", "Frage", MessageBoxButtons.YesNo);
                    if (res == DialogResult.No)
                    {
                        mBreakOnDebugg = false;
                    }
                }
                #endregion
                // SendMail catches its own exceptions, so send failures arrive only as false plus
                // msgText.
                return SendMail(smptServer, mail, ref msgText);
            }
            catch (SystemException e)
            {
                // Only SystemException-derived errors are mapped to false here, such as the
                // FormatException of a bad address or a NullReferenceException from a null list.
                msgText = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Every case, the default included, sets the same host, port 25 and an empty password; the
        /// cases differ only in login name and receiver address.
        /// </summary>
        private void SetPELLATORMailData(ref string smtpHost, ref string smtpUser, ref string smtpPassw, ref int smtpPort, ref string adminAddress)
        {
            // The match on the user name is exact and case-sensitive, and any name not listed
            // falls through to the default case.
            switch (Environment.UserName)
            {
                case "User01":
                    smtpHost = "mail10.company.example";
                    smtpUser = "User01";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "user01@company.example";
                    break;
                case "User02":
                    smtpHost = "mail10.company.example";
                    smtpUser = "User02";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "user02@company.example";
                    break;
                case "User03":
                    smtpHost = "mail10.company.example";
                    smtpUser = "User03";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "user03@company.example";
                    break;
                case "User04":
                    smtpHost = "mail10.company.example";
                    smtpUser = "User04";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "user04@company.example";
                    break;
                case "User05":
                    smtpHost = "mail10.company.example";
                    smtpUser = "User05";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "user05@company.example";
                    break;
                case "User06":
                    smtpHost = "mail10.company.example";
                    smtpUser = "User06";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "user06@company.example";
                    break;
                case "User07":
                    smtpHost = "mail10.company.example";
                    smtpUser = "User07";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "user07@company.example";
                    break;
                case "User08":
                    smtpHost = "mail10.company.example";
                    smtpUser = "User08";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "user08@company.example";
                    break;
                case "User09":
                    smtpHost = "mail10.company.example";
                    smtpUser = "User09";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "user09@company.example";
                    break;
                case "Administrator":
                    smtpHost = "mail10.company.example";
                    smtpUser = "Administrator";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "administrator@intranet.example";
                    break;
                default:
                    smtpHost = "mail10.company.example";
                    smtpUser = "Administrator";
                    smtpPassw = "";
                    smtpPort = 25;
                    adminAddress = "administrator@intranet.example";
                    break;
            }
        }
        /// <summary>
        /// versendet Mail
        /// </summary>
        private static bool SendMail(SmtpClient smtpServer, MailMessage mail, ref string msgText)
        {
            // msgText is cleared only on a successful send, so a false result always leaves an
            // error text in it.
            bool result = false;
            try
            {
                smtpServer.Send(mail);
                msgText = "";
                result = true;
            }
            catch (SmtpException e)
            {
                // SmtpException is caught first so its StatusCode can be added to the text; other
                // exceptions contribute only their message.
                msgText = "Die E-Mail konnte nicht versendet werden. Fehler: " + e.Message + " Nummer: " + e.StatusCode;
                result = false;
            }
            catch (Exception e)
            {
                msgText = "Die E-Mail konnte nicht versendet werden. Details: " + e.Message;
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Fügt alle Header Felder zusammen
        /// </summary>
        private void AddTheHeaderInfos(string receiver, string ccList, string bccList, string sender, string appendixList, MailMessage mail)
        {
            //TO(s)
            string[] toM = receiver.Split(';');
            // Split keeps the empty pieces left by doubled or trailing semicolons, e.g. "x;;y;"
            // yields x, empty, y, empty, and the check below keeps only x and y; entries are not
            // trimmed.
            foreach (string entry in toM)
            {
                if (entry != "")
                {
                    mail.To.Add(new MailAddress(entry));
                }
            }

            //CC(s)
            toM = ccList.Split(';');
            // Same rule for cc; an empty ccList splits into one empty piece and adds nothing.
            foreach (string entry in toM)
            {
                if (entry != "")
                {
                    mail.CC.Add(new MailAddress(entry));
                }
            }

            //BCC(s)
            toM = bccList.Split(';');
            foreach (string entry in toM)
            {
                if (entry != "")
                {
                    mail.Bcc.Add(new MailAddress(entry));
                }
            }

            //Absender
            mail.From = new MailAddress(sender);

            //Anhänge
            if (appendixList.Trim() != "")
            {
                // The list is split only when it holds more than whitespace.
                toM = appendixList.Split(';');
                foreach (string entry in toM)
                {
                    // Paths that cDir.ExistsFile rejects are dropped without any message, so the
                    // mail may go out with fewer attachments than listed.
                    if (entry != "" && cDir.ExistsFile(entry))
                    {
                        mail.Attachments.Add(new Attachment(entry));
                    }
                }
            }
        }
        /// <summary>
        /// Überprüft ob alle benötigten Felder ausgeübllt sind um untzugültige Operationen zu verhinden
        /// </summary>
        private bool CheckValues(string host, string receiver, string sender, int port, ref string msgText)
        {
            // Checks stop at the first failure, so msgText names only the first missing field, in
            // the order host, receiver, sender, port.
            if (host == "")
            {
                msgText = "Fehler beim Mailversand: Kein Mailserver angegeben";
                return false;
            }
            if (receiver == "")
            {
                msgText = "Fehler beim Mailversand: Kein Empfänger angegeben";
                return false;
            }
            if (sender == "")
            {
                msgText = "Fehler beim Mailversand: Kein Absender angegeben";
                return false;
            }
            if (port == 0)
            {
                msgText = "Fehler beim Mailversand: Keine Portnummer angegeben";
                return false;
            }
            return true;
        }
        /// <summary>
        /// entfernt spez. Zeichen aus dem Betreff.
        /// Hier werden die Zeichenketten ersetzt, die Probleme beim Mailversand verursachen.
        /// Als Zeichen dürfen nur Zahlen, und normale Buchstaben übrigbleiben.
        /// </summary>
        private string FilterTheSubject(string betrf)
        {
            // Keeps letters and digits, non-ASCII letters such as umlauts included, plus space and
            // [ ] = - : " . , ( ); every other character is dropped, not replaced.
            string neubetref = "";
            for (int i = 0; i < betrf.Length; i++)
            {
                if (Char.IsLetterOrDigit(betrf[i])
                    || betrf[i] == ' '
                    || betrf[i] == '['
                    || betrf[i] == ']'
                    || betrf[i] == '='
                    || betrf[i] == '-'
                    || betrf[i] == ':'
                    || betrf[i] == '"'
                    || betrf[i] == '.'
                    || betrf[i] == ','
                    || betrf[i] == '('
                    || betrf[i] == ')'
                    )
                {
                    neubetref += betrf[i].ToString();
                }
            }
            return neubetref;
        }

        /// <summary>
        /// Shared by all instances and starting true, so the first send under a debugger pauses.
        /// </summary>
        private static bool mBreakOnDebugg = true;
    }
}
