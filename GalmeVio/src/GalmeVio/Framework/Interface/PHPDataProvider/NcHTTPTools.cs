/*
 * Sends one HTTP request and returns the whole response body, decoded with the given encoding. GET
 * parameters are appended to the URL as a query string, and POST parameters are sent as a form
 * body. The timeout is read once from the program settings and cached in a static field. HTTP
 * error statuses become the program's own exceptions, and the nested certificate policy is
 * installed process-wide when a POST is sent.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Data;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPDataProvider
{
    #region NcHTTPTools

    /// <summary>
    /// Hilfsfunktionen für den HTTP-Zugriff.
    /// </summary>
    public class NcHTTPTools
    {
        /// <summary>
        /// Timeout in seconds, where -1 means not loaded yet. It is filled from the program
        /// settings on the first call and then kept, so later changes to the setting are not seen.
        /// The request uses it times 1000, so 30 becomes 30000 ms.
        /// </summary>
        static int mVerbindungsTimeOut = -1;

        #region GetPage

        /// <summary>
        /// Funktion zum Bereitstellen einer Datenseite unter Benutzung des HTTP-Protokolls und mit Angabe von Verbindungsinformationen per 
        /// get/post-Variablen.
        /// </summary>
        /// <param name="url">URL zum Abruf der Seite.</param>
        /// <param name="getParameters">GET-Parameter.</param>
        /// <param name="postParameters">POST-Parameter.</param>
        /// <param name="username">Benutzername falls Anmeldung notwendig ist.</param>
        /// <param name="password">Kennwort falls Benutzername angegeben ist.</param>
        /// <param name="pEncoding">Kodierung.</param>
        /// <returns>Datenseite als String.</returns>
        public static string GetPage(string url, Dictionary<string, string> getParameters, Dictionary<string, string> postParameters,
            string username, string password, Encoding pEncoding)
        {
            if (mVerbindungsTimeOut == -1)
            {
                mVerbindungsTimeOut = NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut;
            }

            // The query string starts with '?' and gets a '&' after each pair. Keys and values are
            // appended unchanged, without URL encoding.
            var getPars = "?";
            if (getParameters != null)
            {
                foreach (var par in getParameters)
                {
                    getPars += par.Key + "=" + par.Value + "&";
                }
            }
            // Drops the last character: with no parameters '?' becomes an empty string, and with
            // a=1 and b=2 '?a=1&b=2&' becomes '?a=1&b=2'.
            getPars = getPars.Substring(0, getPars.Length - 1);

            //Post - Parameter
            var postPars = "";
            if (postParameters != null)
            {
                foreach (var par in postParameters)
                {
                    postPars += par.Key + "=" + par.Value + "&";
                }

                if (postPars.Length > 0)
                {
                    postPars = postPars.Substring(0, postPars.Length - 1);
                }
            }

            var contents = "";

            var request = (HttpWebRequest)WebRequest.Create(url + getPars);

            // Credentials are set only when both values are non-null and the user name is not
            // empty.
            if (username != null && password != null && username.Length > 0)
            {
                request.Credentials = new NetworkCredential(username, password);
            }

            //Time Out aus den Programmeinstellungen setzen
            request.Timeout = mVerbindungsTimeOut * 1000;

            if (NcEnvironment.Proxy.HTTPProxyVerwenden)
            {
                request.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy();
            }

            // Any POST data turns the request into a POST; without it the request stays the
            // default GET.
            if (postPars.Length > 0)
            {
                // ServicePointManager settings are static, so these two lines affect every later
                // request in the process, GETs included.
                ServicePointManager.Expect100Continue = false;			// NO 100 Continue
                ServicePointManager.CertificatePolicy = new TrustAllCertificatePolicy();

                request.Method = "POST";

                //Header erstellen
                Encoding enc = Encoding.Default;
                // The body is encoded with the system default encoding, not pEncoding, which only
                // decodes the response. ContentLength is the encoded byte count.
                byte[] post_data = enc.GetBytes(postPars);

                request.KeepAlive = true;
                request.AllowAutoRedirect = true;
                request.UserAgent = @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = post_data.Length;

                //Stream in den POST - Header einsetzen
                var outs = request.GetRequestStream();
                outs.Write(post_data, 0, post_data.Length);
                // Closing the request stream completes the body before GetResponse is called.
                outs.Close();
            }

            WebResponse response = null;

            try
            {
                response = request.GetResponse();
            }
            catch (WebException c)
            {
                // GetResponse throws WebException for error statuses. 401 and 404 map to dedicated
                // exceptions and any other HTTP status to NexWebException, while failures without
                // an HTTP response, such as timeouts, are rethrown as they are.
                if (c.Response is HttpWebResponse)
                {
                    var hwr = (c.Response as HttpWebResponse);
                    switch (hwr.StatusCode)
                    {
                        case HttpStatusCode.Unauthorized:
                            throw new NexUngueltigeWebZugangsdaten(c);
                        case HttpStatusCode.NotFound:
                            throw new NexUrlNichtGefunden(c);
                    }

                    throw new NexWebException(Texte.ID_227, c);
                }
                throw c;
            }

            var streamOut2 = new StreamReader(response.GetResponseStream(), pEncoding);

            contents = streamOut2.ReadToEnd();

            if (response != null)
            {
                response.Close();
            }

            return contents;
        }

        public class TrustAllCertificatePolicy : ICertificatePolicy 
        {
                public TrustAllCertificatePolicy() 
                {
                }
                public bool CheckValidationResult(ServicePoint sp,
                  System.Security.Cryptography.X509Certificates.X509Certificate cert,
                  WebRequest req, int problem) 
                {
                  // Returns true only when the reported certificate problem code is 0, so a
                  // certificate with any reported problem is rejected.
                  return problem == 0;
                }
        } 
        #endregion
    }

    #endregion
}
