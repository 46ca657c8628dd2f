/*
 * Provides HTTP transfers. Two overloads download with WebClient, one to a local file and one to a
 * byte array. A multipart/form-data POST is also available. The upload builds the whole body in
 * memory in GetMultipartFormData and then sends it in PostForm. The downloads turn any exception
 * into false or null, while the upload lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GalmeVio.Framework.General.Kommunikation.Proxy;
using System.Net;
using System.IO;

namespace GalmeVio.Framework.General
{
   /// <summary>
   /// HTTP helpers. Downloads and uploads use the shared proxy when it is enabled.
   /// </summary>
   public class NcHttp
   {
      /// <summary>
      /// Creates the target folder before downloading. Any failure along the way, whether network,
      /// file system or argument, returns false instead of throwing.
      /// </summary>
      public bool DownloadDatei(string pDateiPfad_Url, string pDateiPfad_Lokal)
      {
         try
         {
            WebClient lWebClient = new WebClient();
            if (NcEnvironment.Proxy.HTTPProxyVerwenden)
            {
               lWebClient.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy();
            }
            String lZielVerzeichnis = Path.GetDirectoryName(pDateiPfad_Lokal);
            if (!Directory.Exists(lZielVerzeichnis))
            {
               Directory.CreateDirectory(lZielVerzeichnis);
            }
            lWebClient.DownloadFile(pDateiPfad_Url, pDateiPfad_Lokal);
            return true;
         }
         catch (Exception)
         {
            return false;
         }
      }

      /// <summary>
      /// Returns null on any failure, so a null result can be told apart from an empty body, which
      /// comes back as an empty array.
      /// </summary>
      public byte[] DownloadDatei(string pUrl)
      {
         try
         {
            WebClient lWebClient = new WebClient();
            if (NcEnvironment.Proxy.HTTPProxyVerwenden)
            {
               lWebClient.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy();
            }
            return lWebClient.DownloadData(pUrl);
         }
         catch (Exception)
         {
            return null;
         }
      }

      public static HttpWebResponse MultipartFormDatenHochladen(string pPostUrl,
                                                    string pUserAgent,
                                                    Dictionary<string, object> pPostParameters)
      {
         // A new GUID formatted as 32 hex digits after ten dashes gives each request its own
         // boundary, which is unlikely to appear inside the uploaded data.
         string formDataBoundary = String.Format("----------{0:N}", Guid.NewGuid());
         string contentType = "multipart/form-data; boundary=" + formDataBoundary;

         byte[] formData = GetMultipartFormData(pPostParameters, formDataBoundary);

         return PostForm(pPostUrl, pUserAgent, contentType, formData);
      }

      private static HttpWebResponse PostForm(string postUrl, string userAgent, string contentType, byte[] formData)
      {
         HttpWebRequest request = WebRequest.Create(postUrl) as HttpWebRequest;

         if (request == null)
         {
            // WebRequest.Create returns a non-HTTP request for schemes such as ftp, and the cast
            // then yields null.
            throw new NullReferenceException("request is not a http request");
         }

         if (NcEnvironment.Proxy.HTTPProxyVerwenden)
         {
            request.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy();
         }

         request.Method = "POST";
         request.ContentType = contentType;
         request.UserAgent = userAgent;
         // A new, empty cookie container per request, so no cookies are carried between uploads.
         request.CookieContainer = new CookieContainer();
         // ContentLength has to be set before GetRequestStream is called, because the body is
         // written in one piece.
         request.ContentLength = formData.Length;

         using (Stream requestStream = request.GetRequestStream())
         {
            requestStream.Write(formData, 0, formData.Length);
            requestStream.Close();
         }

         // GetResponse throws WebException for error status codes. The caller owns the returned
         // response and must close it.
         return request.GetResponse() as HttpWebResponse;
      }

      private static byte[] GetMultipartFormData(Dictionary<string, object> postParameters, string boundary)
      {
         Stream formDataStream = new System.IO.MemoryStream();
         bool needsCLRF = false;

         Encoding lEncoding = Encoding.UTF8;

         foreach (var param in postParameters)
         {
            // Add a CRLF between parameters; skip it on the first parameter.
            if (needsCLRF)
            {
               formDataStream.Write(lEncoding.GetBytes("\r\n"), 0, lEncoding.GetByteCount("\r\n"));
            }

            needsCLRF = true;
            
            // NcFileParameter values become file parts with raw bytes. Any other value is written
            // through string.Format, so it is sent as its ToString text and a null value as an
            // empty string.
            if (param.Value is NcFileParameter)
            {
               NcFileParameter fileToUpload = (NcFileParameter)param.Value;

               // A missing file name falls back to the parameter key, and a missing content type
               // to application/octet-stream.
               string header = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\";\r\nContent-Type: {3}\r\n\r\n",
                                             boundary,
                                             param.Key,
                                             fileToUpload.FileName ?? param.Key,
                                             fileToUpload.ContentType ?? "application/octet-stream");

               formDataStream.Write(lEncoding.GetBytes(header), 0, lEncoding.GetByteCount(header));

               // Write the file data directly to the Stream, rather than serializing it to a string.
               formDataStream.Write(fileToUpload.File, 0, fileToUpload.File.Length);
            }
            else
            {
               string postData = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}",
                                               boundary,
                                               param.Key,
                                               param.Value);
               formDataStream.Write(lEncoding.GetBytes(postData), 0, lEncoding.GetByteCount(postData));
            }
         }

         // Add the end of the request.  Start with a newline
         string footer = "\r\n--" + boundary + "--\r\n";
         formDataStream.Write(lEncoding.GetBytes(footer), 0, lEncoding.GetByteCount(footer));

         // Dump the Stream into a byte[]
         formDataStream.Position = 0;
         byte[] formData = new byte[formDataStream.Length];
         // A single Read is enough because the data is in a MemoryStream rewound to 0 and the
         // array has the stream's full length.
         formDataStream.Read(formData, 0, formData.Length);
         formDataStream.Close();

         return formData;
      }
   }

   /// <summary>
   /// Carries one file for GetMultipartFormData. The shorter constructors pass null for the name
   /// and content type, and the upload then replaces them with the key and
   /// application/octet-stream.
   /// </summary>
   public class NcFileParameter
   {
      public byte[] File { get; set; }
      public string FileName { get; set; }
      public string ContentType { get; set; }
      public NcFileParameter(byte[] file) : this(file, null) { }
      public NcFileParameter(byte[] file, string filename) : this(file, filename, null) { }
      public NcFileParameter(byte[] file, string filename, string contenttype)
      {
         File = file;
         FileName = filename;
         ContentType = contenttype;
      }
   }
}
