/*
 * Sends email over SMTP in two independent ways and provides a small line-based POP3 client. The
 * cMail instance path keeps one SmtpClient built in the constructor. Send with strings splits the
 * ';'-separated receivers into addresses, Send with address objects builds the message, and the
 * private Send hands it to that client, returning true or letting the exception escape. The static
 * MailVersand path builds a fresh client and message per call, optionally logs in over POP3 first,
 * and reports failures as false with German text in MsgText. cPop3Client tracks a session state
 * that each command checks before it writes a CRLF-terminated line and reads the reply.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Mail;
using System.Diagnostics;
using System.Net.Mime;
using System.Net.Sockets;

namespace PELLATOR.Mailing
{
	public class cMail
	{
		/// <summary>
		/// Created once in the constructor and reused by every instance Send, so all messages from
		/// one cMail share server, port, credentials and SSL setting.
		/// </summary>
		private SmtpClient mSmtpClient;

		public cMail(string smtpServer, int smtpPort, string smtpUser, string smtpPass, bool enableSsl)
		{
			mSmtpClient = CreateSmtpClient(smtpServer, smtpPort, smtpUser, smtpPass, enableSsl);
		}

		public bool Send(string senderAddress, string senderName, string receiverAddresses, string subject, string mailMessage, bool isHtmlMessage)
		{
			if (!String.IsNullOrEmpty(senderAddress) &&
				!String.IsNullOrEmpty(receiverAddresses))
			{
				//
				// separate all given receivers
				List<MailAddress> AllReceivers = new List<MailAddress>();
				string[] Receiver = receiverAddresses.Split(new string[]{ ";" }, StringSplitOptions.RemoveEmptyEntries );
				foreach (string receiver in Receiver)
				{
					AllReceivers.Add( new MailAddress(receiver) );
				}

				//
				// send the mail to all receivers
				return Send(new MailAddress(senderAddress, RemoveWrongCharacters(senderName)), AllReceivers, subject, mailMessage, isHtmlMessage);
			}
			return false;
		}

		/// <summary>
		/// Returns false when the sender is null or the list is null or empty; otherwise the result
		/// comes from the private Send, which returns true or throws.
		/// </summary>
		public bool Send(MailAddress senderAddress, List<MailAddress> receiverAddresses, string subject, string mailMessage, bool isHtmlMessage)
		{
			if (senderAddress != null &&
				receiverAddresses != null &&
				receiverAddresses.Count > 0)
			{
				MailMessage message = CreateMailMessage(senderAddress, receiverAddresses, subject, mailMessage, isHtmlMessage);

				return Send(mSmtpClient, message);
			}
			return false;
		}




        /// <summary>
        /// Forwards to MailVersand with no CC, BCC or attachments, SSL off and a plain-text body,
        /// but keeps the POP3 settings so a POP3 login can still precede sending.
        /// </summary>
        public static bool MailVersandSimple(string EmpfList, 
                                                string Absender, 
                                                string Betreff,
                                                string BodyText, 
                                                string MailSmtpName,  int MailSmtpPort, 
                                                string MailSmtpUser, string MailSmtpPass, 
                                                string MailPop3Name, int MailPop3Port, 
                                                string MailPop3User, string MailPop3Pass,
                                                ref string MsgText)
        {
            string CcList = "";
            string BccList = "";
            string DateiAnhangListe = "";
			return MailVersand( EmpfList,CcList,BccList, Absender, Betreff, BodyText,DateiAnhangListe,
			    MailSmtpName,  MailSmtpPort, MailSmtpUser, MailSmtpPass, false,
				MailPop3Name, MailPop3Port, MailPop3User, MailPop3Pass,false,
				ref MsgText);
		}




        /// <summary>
        /// Returns false with a message in MsgText when the server, receiver list or sender is
        /// empty, when any POP3 step fails, or when sending fails. An invalid address throws out of
        /// this method, since the try block has only a finally. Receivers, CC, BCC and attachments
        /// are each given as ';'-separated lists.
        /// </summary>
        public static bool MailVersand(string EmpfList, string CcList, string BccList,
                                                string Absender,
                                                string Betreff,
                                                string BodyText,
												string DateiAnhangListe,
												string MailSmtpName,  int MailSmtpPort, 
												string MailSmtpUser, string MailSmtpPass,  bool SSLBenutzen,
                                                string MailPop3Name,  int MailPop3Port,
                                                string MailPop3User, string MailPop3Pass,
                                                bool HTMLEmail,
                                                ref string MsgText)
        {
            string[] Empf;
            string BetreffTmp = "";


            // These checks run before any client or message exists, so the early returns need no
            // cleanup.
            if (MailSmtpName == "")
            {
            	MsgText = "Fehler beim Mailversand: Kein Mailserver angegeben";
            	return false;
            }
            if (EmpfList == "")
            {
            	MsgText = "Fehler beim Mailversand: Kein Empfänger angegeben";
            	return false;
            }
            if (Absender == "")
            {
            	MsgText = "Fehler beim Mailversand: Kein Absender angegeben";
            	return false;
            }


            SmtpClient sc = new SmtpClient();
  		    MailMessage Mail;
  		    Mail = new MailMessage();

			try
			{
				sc.Host = MailSmtpName;

				//
				// zuerst Test-Verbindung ueber POP3 durchfuehren,
				// falls, das Versenden nicht klappt (z.B. POP-before-SMTP-Server) 
				if (MailPop3Name != "" && (SSLBenutzen == false)) {
				    // The POP3 login runs only when a POP3 server is named and SSL is off. It
				    // connects, sends USER and PASS when a user is given, then NOOP and QUIT, and
				    // disconnects; the first failing step returns false with the client's message.
				    cPop3Client pop3Client = new cPop3Client();
				    if (!pop3Client.Connect(MailPop3Name, MailPop3Port, ref MsgText))
				    {
				        return false;
				    }

				    if (MailPop3User != "")
				    {
				        if (!pop3Client.CmdUSER(MailPop3User, ref MsgText))
				        {
				            return false;
				        }
				        if (!pop3Client.CmdPASS(MailPop3Pass, ref MsgText))
				        {
				            return false;
				        }
				    }

				    if (!pop3Client.CmdNOOP(ref MsgText))
				    {
				        return false;
				    }


				    if (!pop3Client.CmdQUIT(ref MsgText))
				    {
				        return false;
				    }

				    if (!pop3Client.DisConnect(ref MsgText))
				        return false;
				}
				    
				// Port 0 leaves the SmtpClient's default port in place, and an empty user name
				// sends no credentials.
				if (MailSmtpPort != 0) 
				    sc.Port = MailSmtpPort;

				if (MailSmtpUser != "") 
					sc.Credentials = new NetworkCredential( MailSmtpUser, MailSmtpPass);

				sc.EnableSsl = SSLBenutzen;

				//
				// Empfaenger einfuegen
				Empf = EmpfList.Split(new char[] { (';') });
				// Empty pieces from leading, trailing or doubled ';' are skipped; CC and BCC below
				// are split the same way.
				foreach (string Empf1 in Empf)
				{
					if (Empf1 != "") {
						Mail.To.Add(new MailAddress(Empf1));
					}
				}

				//
				// CC-Empfaenger einfuegen
				Empf = CcList.Split(new char[] { (';') });
				foreach (string Empf1 in Empf)
				{
					if (Empf1 != "") {
						Mail.CC.Add(new MailAddress(Empf1));
					}
				}

				//
				// BCC-Empfaenger einfuegen
				Empf = BccList.Split(new char[] { (';') });
				foreach (string Empf1 in Empf)
				{
					if (Empf1 != "") {
						Mail.Bcc.Add(new MailAddress(Empf1));
					}
				}

				//
				// Absender
				Mail.From = new MailAddress(Absender);


				//
				// DateiAnhaenge
				if (DateiAnhangListe.Trim() != "")
				{
					// Attachments with an empty path, or for which cDir.ExistsFile returns false,
					// are skipped without an error.
					Empf = DateiAnhangListe.Split(new char[] { (';') });
					foreach (String Att in Empf)
					{
						if (Att != "" && cDir.ExistsFile(Att))
						{
							Mail.Attachments.Add(new Attachment(Att));
						}
					}
				}
                //
				// Subject
                foreach (char s1 in Betreff)
                {
                    // Keeps letters, digits, spaces and [ ] = - and drops everything else, so "Re:
                    // Report (v2)" becomes "Re Report v2".
                    if (Char.IsLetterOrDigit(s1) || s1 == ' ' || s1 == '[' || s1 == ']' || s1 == '=' || s1=='-')
					{
                        BetreffTmp += s1;
                    }
                }
            	Mail.Subject = BetreffTmp;


                //
				// Body
                if (HTMLEmail)
                {
                	// HTML bodies go straight into Body.
                	Mail.IsBodyHtml = true;
                	Mail.Body = BodyText;
                }
                else
                {
	            	Mail.IsBodyHtml = false;

					//
					// Zeichensatz und Kodierungsart:
	            	Mail.SubjectEncoding = System.Text.Encoding.GetEncoding("iso-8859-2");
					// Plain text goes into an alternate view encoded as ISO-8859-2 with
					// quoted-printable transfer encoding, so Body itself stays empty and the
					// view's content type carries the charset.
					AlternateView avPlainText = AlternateView.CreateAlternateViewFromString(BodyText, System.Text.Encoding.GetEncoding("iso-8859-2"), "text/plain");
					avPlainText.TransferEncoding = TransferEncoding.QuotedPrintable;
					avPlainText.ContentType = new ContentType("text/plain");
					avPlainText.ContentType.CharSet = "iso-8859-2";
					avPlainText.ContentType.MediaType = "text/plain";
	            	Mail.AlternateViews.Add(avPlainText);
	            }


				//
				// Mail versenden:
				return MailVersand(sc, Mail, ref MsgText);
			}
			finally
			{
				// Runs on every exit from the try, including the early POP3 returns, and disposing
				// the message also releases the attachment files.
				Mail.Dispose();
			}
		}


        /// <summary>
        /// Sends one prepared message and turns every exception into false. An SmtpException yields
        /// its message and status code in MsgText, and any other exception yields its full ToString
        /// text; on success MsgText is cleared.
        /// </summary>
        public static bool MailVersand(SmtpClient SmtpServer, 
                                                MailMessage Mail,
                                                ref string MsgText)
        {
			bool GutGelaufen = false;
			
            try
            {
				// Execution pauses here whenever a debugger is attached.
				if (Debugger.IsAttached) Debugger.Break();
                SmtpServer.Send(Mail);
                MsgText = "";
                GutGelaufen = true;
            }
            catch (Exception ex)
            {
                if (ex is SmtpException) {
                    SmtpException smtpError = (SmtpException)ex;
                    MsgText = "Die E-Mail konnte nicht versendet werden. Fehler: " + smtpError.Message + " Nummer: " + smtpError.StatusCode;
                    GutGelaufen = false;
                }
                else {
                    MsgText = "Die E-Mail konnte nicht versendet werden. Details: " + ex.ToString();
                    GutGelaufen = false;
                }
            }
            
            return GutGelaufen;
        } //<-  Function MailVersand






		/// <summary>
		/// Returns true whenever client.Send returns; a failure reaches the caller as an exception
		/// instead.
		/// </summary>
		private bool Send(SmtpClient client, MailMessage mail)
		{
			client.Send(mail);

			return true;
		}

		/// <summary>
		/// Builds the message without attachments, CC or BCC; the subject is filtered by
		/// RemoveWrongCharacters but the body is not.
		/// </summary>
		private MailMessage CreateMailMessage(MailAddress senderAddress, List<MailAddress> receiverAddresses, string subject, string mailMessage, bool isHtmlMessage)
		{
			MailMessage message = new MailMessage();

			message.From = senderAddress;
			foreach (MailAddress receiverAddress in receiverAddresses)
			{
				message.To.Add(receiverAddress);
			}
			message.Subject = RemoveWrongCharacters(subject);

			message.Body = mailMessage;
			message.IsBodyHtml = isHtmlMessage;

			return message;
		}

		/// <summary>
		/// Credentials are set only when both user and password are non-empty; port and SSL are
		/// always taken from the arguments.
		/// </summary>
		private SmtpClient CreateSmtpClient(string smtpServer, int smtpPort, string smtpUser, string smtpPass, bool enableSsl)
		{
			SmtpClient client = new SmtpClient(smtpServer);

			if (!String.IsNullOrEmpty(smtpUser) &&
			    !String.IsNullOrEmpty(smtpPass))
			{
				client.Credentials = new NetworkCredential(smtpUser, smtpPass);
			}
			client.Port = smtpPort;
			client.EnableSsl = enableSsl;

			return client;
		}
		
		/// <summary>
		/// Builds the result character by character, keeping letters, digits, space, '[', ']', '='
		/// and '-', e.g. "Sales: Team" becomes "Sales Team".
		/// </summary>
		private string RemoveWrongCharacters(string text) {
			string newText = String.Empty;
			
			for (int i=0; i<text.Length; ++i) {
				var chr = text[i];
				if (Char.IsLetterOrDigit(chr) || chr == ' ' || chr == '[' || chr == ']' || chr == '=' || chr == '-') {
					newText += chr.ToString();
				}
			}
			
			return newText;
		}
	}




	/// <summary>
	/// Session state moves from Getrennt to Verbunden on Connect, to Authentifiziert after an
	/// accepted PASS, and back to Getrennt on DisConnect. Each command refuses to run in the wrong
	/// state and writes the reason to Msg. Commands and replies run synchronously over the one
	/// connection.
	/// </summary>
	public class cPop3Client
	{

		/// <summary>
		/// mNetStream carries outgoing command bytes, while mReadStream reads reply lines from the
		/// same connection; Connect sets both and DisConnect closes them.
		/// </summary>
		private TcpClient mTcpClient;
		private NetworkStream mNetStream;
		private System.IO.StreamReader mReadStream;

		string CrLf = "\r\n";
		/// <summary>
		/// Starts as unbekannt, but the constructor moves it to Getrennt at once so that a new
		/// client can Connect.
		/// </summary>
		private ePop3Status mSitzungsStatus = ePop3Status.unbekannt;

		public cPop3Client()
		{
			mSitzungsStatus = ePop3Status.Getrennt;
		}

		public ePop3Status SitzungsStatus {
			get { return mSitzungsStatus; }
		}

		public static int Pop3PorNrStandard() {
			return 110;
		}



		/// <summary>
		/// Only a leading '-' counts as negative, so "+OK" and even an empty line are positive
		/// while "-ERR" is not; a null argument throws.
		/// </summary>
		public static bool IsPositiveResponse(string ResponseText)
		{
			if (ResponseText.StartsWith( "-"))
				return false;
			else
				return true;
		}





		public bool Connect(string Pop3ServerName, ref string Msg)
		{
			int PortNr;
			PortNr = Pop3PorNrStandard();

			return Connect(Pop3ServerName, PortNr, ref Msg);
		}

		/// <summary>
		/// Needs state Getrennt, and port 0 falls back to 110. The state becomes Verbunden as soon
		/// as the socket is open, and the server greeting line is returned in Msg without a test
		/// for '+' or '-'.
		/// </summary>
		public bool Connect(string Pop3ServerName, int PortNr, ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			if (!IsInState(ePop3Status.Getrennt, ref Msg))
				return false;

			if (PortNr == 0)
				PortNr = Pop3PorNrStandard();

			try
			{
				mTcpClient = new TcpClient(Pop3ServerName, PortNr);
				mNetStream = mTcpClient.GetStream();
				mReadStream = new System.IO.StreamReader(mTcpClient.GetStream());

				mSitzungsStatus = ePop3Status.Verbunden;

				Msg = mReadStream.ReadLine();

				BefehlGutGelaufen = true;
			}
			catch (Exception ex)
			{
				Msg = "Fehler beim der Herstellung der Verbindung zum POP3-Server: " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}

		/// <summary>
		/// Closes both streams and resets the state to Getrennt, which lets Connect run again; QUIT
		/// is not sent here.
		/// </summary>
		public bool DisConnect(ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			try
			{
				if (mNetStream != null) mNetStream.Close();
				if (mReadStream != null) mReadStream.Close();

				mSitzungsStatus = ePop3Status.Getrennt;

				BefehlGutGelaufen = true;
			}
			catch (Exception ex)
			{
				Msg = "Fehler bei der Trennung der Verbindung zum POP3-Server: " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}





		/// <summary>
		/// Accepted in Verbunden or Authentifiziert. When the first state check fails, its message
		/// stays in Msg until the second check or the command overwrites it.
		/// </summary>
		public bool CmdNOOP(ref string Msg)
		{
			bool BefehlGutGelaufen = false;
			bool Status0 = false;

			if (!Status0)
				Status0 = IsInState(ePop3Status.Verbunden, ref Msg);

			if (!Status0)
				Status0 = IsInState(ePop3Status.Authentifiziert, ref Msg);

			if (!Status0)
				return false;

			try
			{
				if (!SendCmd("NOOP", ref Msg)) return false;

				BefehlGutGelaufen = GetAnswer(ref Msg);
			}
			catch (Exception ex)
			{
				Msg = "Fehler nach Absetzung des POP3-Kommandos 'NOOP': " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}



		/// <summary>
		/// USER only changes Msg; the state stays Verbunden until PASS succeeds.
		/// </summary>
		public bool CmdUSER(string User, ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			if (!IsInState(ePop3Status.Verbunden, ref Msg))
				return false;

			try
			{
				if (!SendCmd("USER " + User, ref Msg)) return false;

				BefehlGutGelaufen = GetAnswer(ref Msg);
			}
			catch (Exception ex)
			{
				Msg = "Fehler nach Absetzung des POP3-Kommandos 'USER': " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}


		/// <summary>
		/// A positive reply to PASS is the only step that moves the session to Authentifiziert.
		/// </summary>
		public bool CmdPASS(string Passwort, ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			if (!IsInState(ePop3Status.Verbunden, ref Msg))
				return false;

			try
			{
				if (!SendCmd("PASS " + Passwort, ref Msg)) return false;

				BefehlGutGelaufen = GetAnswer(ref Msg);
				if (BefehlGutGelaufen)
					mSitzungsStatus = ePop3Status.Authentifiziert;
			}
			catch (Exception ex)
			{
				Msg = "Fehler nach Absetzung des POP3-Kommandos 'PASS': " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}


		public bool CmdSTAT(ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			if (!IsInState(ePop3Status.Authentifiziert, ref Msg))
				return false;

			try
			{
				if (!SendCmd("STAT", ref Msg)) return false;

				BefehlGutGelaufen = GetAnswer(ref Msg);
			}
			catch (Exception ex)
			{
				Msg = "Fehler nach Absetzung des POP3-Kommandos 'STAT': " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}


		/// <summary>
		/// LIST without an argument reads a multi-line reply, collected up to the line holding a
		/// single '.'.
		/// </summary>
		public bool CmdLIST(ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			if (!IsInState(ePop3Status.Authentifiziert, ref Msg))
				return false;

			try
			{
				if (!SendCmd("LIST", ref Msg)) return false;

				BefehlGutGelaufen = GetAnswer(ref Msg, true);
			}
			catch (Exception ex)
			{
				Msg = "Fehler nach Absetzung des POP3-Kommandos 'LIST': " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}

		public bool CmdLIST(int MailNr, ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			if (!IsInState(ePop3Status.Authentifiziert, ref Msg))
				return false;

			try
			{
				if (!SendCmd("LIST " + MailNr.ToString(), ref Msg)) return false;

				BefehlGutGelaufen = GetAnswer(ref Msg);
			}
			catch (Exception ex)
			{
				Msg = "Fehler nach Absetzung des POP3-Kommandos 'LIST n': " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}


		/// <summary>
		/// RETR returns the whole message in Msg, with its lines joined by CRLF and the closing '.'
		/// line included.
		/// </summary>
		public bool CmdRETR(int MailNr, ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			if (!IsInState(ePop3Status.Authentifiziert, ref Msg))
				return false;

			try
			{
				if (!SendCmd("RETR " + MailNr.ToString(), ref Msg)) return false;

				BefehlGutGelaufen = GetAnswer(ref Msg, true);
			}
			catch (Exception ex)
			{
				Msg = "Fehler nach Absetzung des POP3-Kommandos 'RETR n': " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}



		public bool CmdDELE(int MailNr, ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			if (!IsInState(ePop3Status.Authentifiziert, ref Msg))
				return false;

			try
			{
				if (!SendCmd("DELE " + MailNr.ToString(), ref Msg)) return false;

				BefehlGutGelaufen = GetAnswer(ref Msg);
			}
			catch (Exception ex)
			{
				Msg = "Fehler nach Absetzung des POP3-Kommandos 'DELE n': " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}




		public bool CmdRSET(ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			if (!IsInState(ePop3Status.Authentifiziert, ref Msg))
				return false;

			try
			{
				if (!SendCmd("RSET", ref Msg)) return false;

				BefehlGutGelaufen = GetAnswer(ref Msg);
			}
			catch (Exception ex)
			{
				Msg = "Fehler nach Absetzung des POP3-Kommandos 'RSET': " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}




		/// <summary>
		/// QUIT leaves the session state unchanged; DisConnect must follow to return to Getrennt.
		/// </summary>
		public bool CmdQUIT(ref string Msg)
		{
			bool BefehlGutGelaufen = false;

			bool Status0 = false;

			if (!Status0)
				Status0 = IsInState(ePop3Status.Verbunden, ref Msg);

			if (!Status0)
				Status0 = IsInState(ePop3Status.Authentifiziert, ref Msg);

			if (!Status0)
				return false;

			try
			{
				if (!SendCmd("QUIT", ref Msg)) return false;

				BefehlGutGelaufen = GetAnswer(ref Msg);
			}
			catch (Exception ex)
			{
				Msg = "Fehler nach Absetzung des POP3-Kommandos 'QUIT': " + ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}






		/// <summary>
		/// Rejects text containing CR or LF so that each call sends exactly one command line; e.g.
		/// "USER name" goes out as the ASCII bytes of "USER name\r\n". ASCII.GetBytes turns
		/// non-ASCII characters into '?'.
		/// </summary>
		private bool SendCmd(string CmdText, ref string Msg)
		{
			bool BefehlGutGelaufen = false;
			string AntwortText;

			if (CmdText != null && CmdText.IndexOfAny(new char[] { '\r', '\n' }) >= 0)
			{
				Msg = "Das POP3-Kommando enthält unzulässige Zeilenumbrüche.";
				return false;
			}

			AntwortText = CmdText + CrLf;

			try
			{
				Byte[] bSend = System.Text.Encoding.ASCII.GetBytes(AntwortText.ToCharArray());
				mNetStream.Write(bSend, 0, bSend.Length);
				BefehlGutGelaufen = true;
			}
			catch (Exception ex)
			{
				Msg = ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}




		private bool GetAnswer(ref string AntwortText)
		{
			return GetAnswer(ref AntwortText, false);
		}


		/// <summary>
		/// Reads the status line and, for a multi-line reply that starts positively, appends each
		/// further line after a CRLF until a line that is exactly "."; e.g. "+OK", "1 120", "."
		/// gives "+OK\r\n1 120\r\n.". Any exception, including one from a closed connection,
		/// replaces the text with its details and returns false.
		/// </summary>
		private bool GetAnswer(ref string AntwortText, bool mehrzeilig)
		{
			bool BefehlGutGelaufen = false;
			string AntwortTmp = "";

			try
			{
				AntwortText = mReadStream.ReadLine();
				BefehlGutGelaufen = IsPositiveResponse(AntwortText);

				if (mehrzeilig)
				{
					if (BefehlGutGelaufen)
					{
						do
						{
							AntwortTmp = mReadStream.ReadLine();
							if (AntwortTmp == null)
								throw new System.IO.IOException("Die Verbindung zum POP3-Server wurde vorzeitig beendet.");
							AntwortText = AntwortText + CrLf;
							AntwortText = AntwortText + AntwortTmp;
						} while (!(AntwortTmp == "."));
					}
				}
			}
			catch (Exception ex)
			{
				AntwortText = ex.ToString();
				BefehlGutGelaufen = false;
			}

			return BefehlGutGelaufen;
		}



		/// <summary>
		/// Returns true only for an exact match; otherwise writes a message naming the current and
		/// the expected state.
		/// </summary>
		private bool IsInState(ePop3Status SitzungsStatus, ref string Msg)
		{
			if (mSitzungsStatus == SitzungsStatus)
				return true;

			Msg = "Die Ausführung des Kommandos ist nicht möglich. Zur Zeit ist der Sitzungs-Status " +
					mSitzungsStatus.ToString() + " aktiv. Das abzusetzende Kommando erwartet aber den Status " +
					SitzungsStatus.ToString() + "!";
			return false;
		}
	}
}
