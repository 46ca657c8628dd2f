// Stand-in for the vendor's licence SOAP service (QUAROLIX contract, urn:QUAROLIXWebService) that
// GalmeVio and the RenviTia CloudConnector ask. The real server can't be had: this one answers every
// operation either program calls with a refusal (Erfolgreich = false and a Fehler text) and never
// accepts a key.
// Start: mono LicenceServer.exe <port>   (listens on http://127.0.0.1:<port>/soap/, default port 8089)
// Each request is logged to stdout as "HH:mm:ss <operation>"; with LIZENZSERVER_PROTOKOLL=1 the request too.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace LicenceServer
{
    public static class Program
    {
        public const string Namespace = "urn:QUAROLIXWebService";

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/soap/", port));
            listener.Start();
            Console.WriteLine("Lizenzserver-Ersatz hoert auf http://127.0.0.1:{0}/soap/", port);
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
            string anfrage;
            using (StreamReader reader = new StreamReader(pContext.Request.InputStream, Encoding.UTF8))
            {
                anfrage = reader.ReadToEnd();
            }
            XmlDocument dokument = new XmlDocument();
            try
            {
                dokument.LoadXml(anfrage);
            }
            catch (XmlException)
            {
                dokument = null;
            }
            string operation = OperationErmitteln(pContext.Request.Headers["SOAPAction"], dokument);
            Console.WriteLine("{0} {1}", DateTime.Now.ToString("HH:mm:ss"), operation ?? "(unbekannt)");
            if (Environment.GetEnvironmentVariable("LIZENZSERVER_PROTOKOLL") == "1")
                Console.WriteLine(anfrage);

            XmlNode lizenz = dokument == null ? null : dokument.SelectSingleNode("//*[local-name()='lizenz']");
            byte[] antwort = Encoding.UTF8.GetBytes(Antwort(operation, lizenz == null ? null : lizenz.InnerText));
            pContext.Response.StatusCode = operation == null ? 500 : 200;
            pContext.Response.ContentType = "text/xml; charset=utf-8";
            pContext.Response.ContentLength64 = antwort.Length;
            pContext.Response.OutputStream.Write(antwort, 0, antwort.Length);
            pContext.Response.OutputStream.Close();
        }

        /// <summary>
        /// Operation aus dem SOAPAction-Kopf ("urn:QUAROLIXWebService#Name"), sonst aus dem ersten
        /// Element im Body.
        /// </summary>
        private static string OperationErmitteln(string pSoapAction, XmlDocument pAnfrage)
        {
            if (!string.IsNullOrEmpty(pSoapAction))
            {
                string aktion = pSoapAction.Trim('"');
                int raute = aktion.LastIndexOf('#');
                if (raute >= 0 && raute < aktion.Length - 1)
                    return aktion.Substring(raute + 1);
            }
            XmlNode operation = pAnfrage == null ? null : pAnfrage.SelectSingleNode("/*[local-name()='Envelope']/*[local-name()='Body']/*");
            return operation == null ? null : operation.LocalName;
        }

        /// <summary>
        /// SOAP-Antwort der Operation: immer eine Ablehnung, deren Text nach dem Lizenzschlüssel
        /// unterscheidet. Die Teile stehen im Namensraum der Operation, so liest sie auch der
        /// WCF-Client von Mono (ein typisches rpc/encoded-Teil ohne Namensraum liest er als null).
        /// </summary>
        private static string Antwort(string pOperation, string pLizenz)
        {
            if (pOperation == null)
            {
                return Umschlag("<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>Unbekannte Operation</faultstring></SOAP-ENV:Fault>");
            }
            string teil = "return";
            if (pOperation == "GetKundendaten") teil = "Kunde";
            if (pOperation == "GetCloudConnection") teil = "Cloud";

            string fehler;
            if (pLizenz == null)
                fehler = "Der Lizenzdienst nimmt keine Anfragen an.";
            else if (!Regex.IsMatch(pLizenz, "^[A-Za-z0-9]{5}(-[A-Za-z0-9]{5}){3}$"))
                fehler = "Der Lizenzschlüssel hat kein gültiges Format.";
            else
                fehler = "Der Lizenzschlüssel ist nicht freigeschaltet.";

            return Umschlag(string.Format(
                "<ns1:{0}Response xmlns:ns1=\"{1}\"><ns1:{2}><ns1:Erfolgreich>false</ns1:Erfolgreich><ns1:Fehler>{3}</ns1:Fehler></ns1:{2}></ns1:{0}Response>",
                pOperation, Namespace, teil, SecurityElement.Escape(fehler)));
        }

        private static string Umschlag(string pInhalt)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                   "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                   "<SOAP-ENV:Body>" + pInhalt + "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }
    }
}
