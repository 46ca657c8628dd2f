// Stand-in for the commercial Independentsoft WebDAV client (Independentsoft.Webdav), only the members GalmeVio calls.
// PROPFIND, GET, PUT, DELETE, MOVE and MKCOL go over HttpWebRequest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace Independentsoft.Webdav
{
    /// <summary>Credentials (and proxy) for the requests of a Resource.</summary>
    public class WebdavSession
    {
        public WebdavSession(ICredentials credentials)
        {
            Credentials = credentials;
        }

        public ICredentials Credentials { get; set; }
        public IWebProxy Proxy { get; set; }
    }

    public class PropertyName
    {
        public PropertyName(string name, string nameSpace)
        {
            Name = name;
            Namespace = nameSpace;
        }

        public string Name { get; private set; }
        public string Namespace { get; private set; }
    }

    /// <summary>The DAV: properties (and the common Microsoft extensions) a PROPFIND can ask for.</summary>
    public static class DavProperty
    {
        public static readonly PropertyName DisplayName = new PropertyName("displayname", "DAV:");
        public static readonly PropertyName IsFolder = new PropertyName("isfolder", "DAV:");
        public static readonly PropertyName IsCollection = new PropertyName("iscollection", "DAV:");
        public static readonly PropertyName ObjectCount = new PropertyName("objectcount", "DAV:");
        public static readonly PropertyName ChildCount = new PropertyName("childcount", "DAV:");
        public static readonly PropertyName GetContentType = new PropertyName("getcontenttype", "DAV:");
        public static readonly PropertyName GetContentLength = new PropertyName("getcontentlength", "DAV:");
        public static readonly PropertyName HasChildren = new PropertyName("haschildren", "DAV:");
    }

    /// <summary>One entry of a PROPFIND answer.</summary>
    public class ResourceInfo
    {
        public string Address { get; internal set; }
        public string DisplayName { get; internal set; }
        public bool IsCollection { get; internal set; }
        public long ContentLength { get; internal set; }
        public string ContentType { get; internal set; }
    }

    public class WebdavException : Exception
    {
        public WebdavException(string message, HttpStatusCode statusCode, Exception inner) : base(message, inner)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; private set; }
    }

    /// <summary>Operations on WebDAV resources addressed by absolute URL.</summary>
    public class Resource
    {
        private readonly WebdavSession mSession;

        public Resource(WebdavSession session)
        {
            mSession = session;
        }

        /// <summary>Lists the members of a collection (PROPFIND, Depth 1), without the collection itself.</summary>
        public ResourceInfo[] List(string address, PropertyName[] properties)
        {
            var body = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><D:propfind xmlns:D=\"DAV:\"><D:prop>");
            foreach (var p in properties.Where(p => p.Namespace == "DAV:")) body.Append("<D:").Append(p.Name).Append("/>");
            body.Append("<D:resourcetype/></D:prop></D:propfind>");
            var antwort = Senden("PROPFIND", address, Encoding.UTF8.GetBytes(body.ToString()), "Depth", "1");
            var doc = new XmlDocument();
            doc.LoadXml(antwort);
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("D", "DAV:");
            string eigenerPfad = new Uri(address).AbsolutePath.TrimEnd('/');
            var liste = new List<ResourceInfo>();
            foreach (XmlNode r in doc.SelectNodes("//D:response", ns))
            {
                // Unescaped once; '%', '#' and '?' of a name are escaped again, else Uri would read them as escape, fragment or query.
                string href = Uri.UnescapeDataString(r.SelectSingleNode("D:href", ns).InnerText);
                var uri = new Uri(new Uri(address), href.Replace("%", "%25").Replace("#", "%23").Replace("?", "%3F"));
                if (Uri.UnescapeDataString(uri.AbsolutePath).TrimEnd('/') == Uri.UnescapeDataString(eigenerPfad)) continue;
                XmlNode prop = r.SelectSingleNode("D:propstat[contains(D:status,' 200 ')]/D:prop", ns);
                long laenge;
                liste.Add(new ResourceInfo
                {
                    Address = uri.GetLeftPart(UriPartial.Path).TrimEnd('/'),
                    DisplayName = prop?.SelectSingleNode("D:displayname", ns)?.InnerText,
                    IsCollection = prop?.SelectSingleNode("D:resourcetype/D:collection", ns) != null,
                    ContentType = prop?.SelectSingleNode("D:getcontenttype", ns)?.InnerText,
                    ContentLength = long.TryParse(prop?.SelectSingleNode("D:getcontentlength", ns)?.InnerText, out laenge) ? laenge : 0
                });
            }
            return liste.ToArray();
        }

        public void Delete(string address) { Senden("DELETE", address, null); }

        public void CreateFolder(string address) { Senden("MKCOL", address, null); }

        public void Move(string source, string destination, bool overwrite)
        {
            Senden("MOVE", source, null, "Destination", new Uri(destination).AbsoluteUri, "Overwrite", overwrite ? "T" : "F");
        }

        public void Upload(string address, string localPath) { Senden("PUT", address, File.ReadAllBytes(localPath)); }

        public void Upload(string address, Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            Senden("PUT", address, ms.ToArray());
        }

        public void Download(string address, string localPath)
        {
            using (var datei = File.Create(localPath)) Download(address, datei);
        }

        public void Download(string address, Stream stream)
        {
            using (var response = Anfrage("GET", address, null))
            using (var s = response.GetResponseStream()) s.CopyTo(stream);
        }

        private string Senden(string methode, string address, byte[] body, params string[] header)
        {
            using (var response = Anfrage(methode, address, body, header))
            using (var reader = new StreamReader(response.GetResponseStream())) return reader.ReadToEnd();
        }

        private HttpWebResponse Anfrage(string methode, string address, byte[] body, params string[] header)
        {
            var request = (HttpWebRequest)WebRequest.Create(address);
            request.Method = methode;
            request.Credentials = mSession.Credentials;
            request.PreAuthenticate = true;
            if (mSession.Proxy != null) request.Proxy = mSession.Proxy;
            for (int i = 0; i + 1 < header.Length; i += 2) request.Headers[header[i]] = header[i + 1];
            if (body != null)
            {
                if (methode == "PROPFIND") request.ContentType = "application/xml; charset=utf-8";
                request.ContentLength = body.Length;
                using (var s = request.GetRequestStream()) s.Write(body, 0, body.Length);
            }
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                var r = (HttpWebResponse)ex.Response;
                throw new WebdavException(string.Format("{0} {1}: {2} {3}", methode, address, (int)r.StatusCode, r.StatusDescription), r.StatusCode, ex);
            }
        }
    }
}
