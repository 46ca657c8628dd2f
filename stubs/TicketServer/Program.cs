// Stand-in for the vendor's ticket SOAP service (contract IClientWebservice in
// GalmeVio/src/GalmeVio/Framework/RenviTiaClientWebservice/ClientWebservice.cs, document/literal,
// namespace http://tempuri.org/) that GalmeVio's ticket dialog calls. The real service can't be had:
// this one takes AddTicket (the only call the program makes), stores each ticket with its attachments
// in a folder of its own and answers with the new ticket number.
// Start: mono TicketServer.exe <port> <folder>   (listens on http://127.0.0.1:<port>/, any path;
// defaults 8090 and ./tickets). Ticket N lands in <folder>/N/: ticket.xml (the fields) and one file
// per attachment (Base64 decoded, under its name). Like the real service it refuses a ticket whose
// attachments exceed 28 MiB of Base64 text. Each request is logged to stdout as "HH:mm:ss AddTicket N".
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace TicketServer
{
    public static class Program
    {
        private const string Namespace = "http://tempuri.org/";
        private const string DatenNamespace = "http://schemas.datacontract.org/2004/07/GalmeVio.RenviTia.ClientWebservice";
        private const int MaximaleGroesse = 28 * 1024 * 1024;

        private static string mOrdner;

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            mOrdner = Path.GetFullPath(args.Length > 1 ? args[1] : "tickets");
            Directory.CreateDirectory(mOrdner);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("Ticketserver-Ersatz hoert auf http://127.0.0.1:{0}/, Tickets in {1}", port, mOrdner);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Beantworten(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try { context.Response.StatusCode = 500; context.Response.Close(); } catch { }
                }
            }
        }

        private static void Beantworten(HttpListenerContext pContext)
        {
            XElement operation = null;
            try
            {
                XDocument anfrage = XDocument.Load(pContext.Request.InputStream);
                XElement body = anfrage.Root.Elements().FirstOrDefault(e => e.Name.LocalName == "Body");
                operation = body == null ? null : body.Elements().FirstOrDefault();
            }
            catch (System.Xml.XmlException)
            {
            }

            string antwort;
            int status = 200;
            if (operation != null && operation.Name == XName.Get("AddTicket", Namespace))
            {
                antwort = TicketAnlegen(operation);
            }
            else
            {
                status = 500;
                Console.WriteLine("{0} {1}", DateTime.Now.ToString("HH:mm:ss"), operation == null ? "(unbekannt)" : operation.Name.LocalName);
                antwort = "<s:Fault><faultcode>s:Client</faultcode><faultstring>Unbekannte Operation</faultstring></s:Fault>";
            }

            byte[] daten = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + antwort + "</s:Body></s:Envelope>");
            pContext.Response.StatusCode = status;
            pContext.Response.ContentType = "text/xml; charset=utf-8";
            pContext.Response.ContentLength64 = daten.Length;
            pContext.Response.OutputStream.Write(daten, 0, daten.Length);
            pContext.Response.OutputStream.Close();
        }

        /// <summary>
        /// Legt das Ticket an: prüft die Größe der Anhänge, vergibt die nächste Nummer und legt Felder und Anhänge ab.
        /// </summary>
        private static string TicketAnlegen(XElement pAnfrage)
        {
            XElement anhangListe = Teil(pAnfrage, "attachments");
            XElement[] anhaenge = anhangListe == null ? new XElement[0]
                : anhangListe.Elements().Where(a => !IstNil(a)).ToArray();
            long groesse = anhaenge.Sum(a => (long)Wert(a, "Content").Length);
            if (groesse > MaximaleGroesse)
            {
                Console.WriteLine("{0} AddTicket abgelehnt", DateTime.Now.ToString("HH:mm:ss"));
                return Rueckgabe(false, "Die zulässige Gesamtgröße des Tickets ist überschritten.", null);
            }

            int nummer = Directory.GetDirectories(mOrdner).Select(d => { int n; return int.TryParse(Path.GetFileName(d), out n) ? n : 0; })
                .DefaultIfEmpty(1000).Max() + 1;
            string ticketOrdner = Path.Combine(mOrdner, nummer.ToString());
            Directory.CreateDirectory(ticketOrdner);

            XElement vorgang = Teil(pAnfrage, "transaction");
            XElement anfragender = Teil(pAnfrage, "inquirer");
            XElement ticket = new XElement("Ticket",
                new XAttribute("Nummer", nummer), new XAttribute("Eingang", DateTime.Now.ToString("s")),
                new XElement("Registrierungsschluessel", Wert(pAnfrage, "registrationKey")),
                new XElement("Typ", Wert(pAnfrage, "ticketType")),
                new XElement("Betreff", Wert(pAnfrage, "subject")),
                new XElement("Nachricht", Wert(pAnfrage, "message")),
                new XElement("Referenz", Wert(pAnfrage, "reference")),
                new XElement("Vorgang", new XAttribute("Art", Wert(vorgang, "TransactionType")),
                    new XAttribute("Quelle", Wert(vorgang, "Source")), new XAttribute("Ziel", Wert(vorgang, "Target"))),
                new XElement("Anfragender", new XAttribute("Anrede", Wert(anfragender, "Salutation")),
                    new XAttribute("Vorname", Wert(anfragender, "FirstName")), new XAttribute("Nachname", Wert(anfragender, "LastName")),
                    new XAttribute("Telefon", Wert(anfragender, "TelNumber")), new XAttribute("Email", Wert(anfragender, "Email"))));
            foreach (XElement anhang in anhaenge)
            {
                string name = Path.GetFileName(Wert(anhang, "Name"));
                byte[] inhalt = Convert.FromBase64String(Wert(anhang, "Content"));
                File.WriteAllBytes(Path.Combine(ticketOrdner, name), inhalt);
                ticket.Add(new XElement("Anhang", new XAttribute("Name", name), new XAttribute("Groesse", inhalt.Length)));
            }
            ticket.Save(Path.Combine(ticketOrdner, "ticket.xml"));

            Console.WriteLine("{0} AddTicket {1}", DateTime.Now.ToString("HH:mm:ss"), nummer);
            return Rueckgabe(true, null, nummer.ToString());
        }

        /// <summary>Antwort in der Form, die der DataContractSerializer des Clients liest (Glieder alphabetisch).</summary>
        private static string Rueckgabe(bool pErfolg, string pFehler, string pInhalt)
        {
            XNamespace a = DatenNamespace;
            XNamespace i = "http://www.w3.org/2001/XMLSchema-instance";
            XElement ergebnis = new XElement(XName.Get("AddTicketResult", Namespace),
                new XAttribute(XNamespace.Xmlns + "a", DatenNamespace), new XAttribute(XNamespace.Xmlns + "i", i.NamespaceName),
                pInhalt == null ? new XElement(a + "Content", new XAttribute(i + "nil", true)) : new XElement(a + "Content", pInhalt),
                pFehler == null ? new XElement(a + "Error", new XAttribute(i + "nil", true)) : new XElement(a + "Error", pFehler),
                new XElement(a + "Success", pErfolg ? "true" : "false"));
            return new XElement(XName.Get("AddTicketResponse", Namespace), ergebnis).ToString(SaveOptions.DisableFormatting);
        }

        private static XElement Teil(XElement pElement, string pName)
        {
            XElement teil = pElement == null ? null : pElement.Elements().FirstOrDefault(e => e.Name.LocalName == pName);
            return teil == null || IstNil(teil) ? null : teil;
        }

        private static string Wert(XElement pElement, string pName)
        {
            XElement teil = Teil(pElement, pName);
            return teil == null ? string.Empty : teil.Value;
        }

        private static bool IstNil(XElement pElement)
        {
            return pElement.Attributes().Any(a => a.Name.LocalName == "nil" && a.Value == "true");
        }
    }
}
