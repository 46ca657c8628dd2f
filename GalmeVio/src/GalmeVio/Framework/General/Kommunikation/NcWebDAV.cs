using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Independentsoft.Webdav;
using BytesRoad.Net.Ftp;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.General.Kommunikation
{
    /// <summary>
    /// Global-Methoden für den Zutritt nach extern
    /// </summary>
    public class NcWebDAV : NiWebDAV
    {
        /// <summary>
        /// Every change to the user name rebuilds the WebDAV session, so a new value takes effect
        /// on the next call without creating a new instance.
        /// </summary>
        private string mBenutzerName = string.Empty;
        /// <summary>
        /// Gets or sets the BenutzerName
        /// </summary>
        public string BenutzerName {
            get { return mBenutzerName; }
            set { 
                mBenutzerName = value;
                // Setting the name and then the password builds the session twice; only the last
                // one, holding both values, is kept.
                WebDAVSessionErzeugen();
            }
        }

        private string mPasswort = string.Empty;
        /// <summary>
        /// Gets or sets the Passwort
        /// </summary>
        public string Passwort {
            get { return mPasswort; }
            set { 
                mPasswort = value;
                WebDAVSessionErzeugen();
            }
        }
        private Resource mWebDavResource;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public NcWebDAV()
        {
        }
        
        /// <summary>
        /// Einen WebDAV Client erstellen mit Benutzernamen und Passwort
        /// </summary>
        /// <param name="pBenutzerName">Benutzername</param>
        /// <param name="pPasswort">Passwort</param>
        public NcWebDAV(string pBenutzerName, string pPasswort)
        {
            mBenutzerName = pBenutzerName;
            mPasswort = pPasswort;
            // The session is built once here from both values; the default constructor builds none
            // until a credential property is set.
            WebDAVSessionErzeugen();
        }

        /// <summary>
        /// WebDAV-Session erzeugen
        /// </summary>
        private void WebDAVSessionErzeugen()
        {
            try
            {
                System.Net.NetworkCredential lNetworkCredential;

                lNetworkCredential = new System.Net.NetworkCredential(mBenutzerName, mPasswort);
                WebdavSession lWebdavSession = new WebdavSession(lNetworkCredential);

                mWebDavResource = new Resource(lWebdavSession);
            }
            catch (Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Gets a list of files in the given collection
        /// </summary>
        /// <param name="pAdresse">Verzeichnisadresse</param>
        /// <returns>list of files</returns>
        public List<string> DateienAuflisten(string pAdresse)
        {
            try
            {
                List<string> lRueckgabe = new List<string>();
                PropertyName[] lProperties = new PropertyName[]{DavProperty.DisplayName
                            , DavProperty.IsFolder
                            , DavProperty.IsCollection
                            , DavProperty.ObjectCount
                            , DavProperty.ChildCount
                            , DavProperty.GetContentType
                            , DavProperty.GetContentLength
                            , DavProperty.HasChildren, };

                // Requests only these properties; the list is used only for each item's Address.
                ResourceInfo[] lListe = mWebDavResource.List(pAdresse, lProperties);
                // The library can return null for an empty or missing collection, which gives an
                // empty list here.
                if (lListe == null)
                {
                    return lRueckgabe;
                }
                
                foreach (ResourceInfo item in lListe)
                {
                    if (string.IsNullOrEmpty(item.Address) == false)
                    {
                        int lPosition = item.Address.LastIndexOf('/');
                        if (lPosition >= 0)
                        {
                            string lDateinameReduziert = item.Address.Substring(lPosition + 1, item.Address.Length - lPosition - 1);
                            lRueckgabe.Add(lDateinameReduziert);
                        }
                    }
                }
                return lRueckgabe;
            }
            catch (Exception lEx)
            {
                ExceptionsBehandeln(lEx);
                // Not reached, because ExceptionsBehandeln always throws; the return is there only
                // because the compiler requires one.
                return new List<string>();
            }
        }

        /// <summary>
        /// Dateien auflisten
        /// </summary>
        /// <param name="pAdresse">Verzeichnisadresse</param>
        /// <param name="pDateiNamenMuster">Die Datei muss 1:1 übereinstimmen</param>
        /// <returns>Liste von Dateien</returns>
        public List<string> DateienAuflisten(string pAdresse, string pDateiNamenMuster)
        {
            List<string> lAlleDateien = DateienAuflisten(pAdresse);  // Alle Dateien im Verzeichnis auflisten
            List<string> lRueckgabe = new List<string>();
            
            string lMuster;
            foreach (string item in lAlleDateien)
            {
                // Only "*" is turned into a wildcard; all other characters are matched literally,
                // e.g. "*.csv" becomes "\A.*\.csv\Z". A
                // null pattern throws only when the list is not empty.
                lMuster = "\\A" + Regex.Escape(pDateiNamenMuster).Replace("\\*", ".*") + "\\Z";

                if (Regex.IsMatch(item, lMuster))
                {
                    lRueckgabe.Add(item);
                }
            }
            return lRueckgabe;
        }

        /// <summary>
        /// Löscht eine Datei
        /// </summary>
        /// <param name="pAdresse">Dateiadresse</param>
        public void DateiLoeschen(string pAdresse)
        {
            try
            {
                mWebDavResource.Delete(pAdresse);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Benennt eine Datei um
        /// </summary>
        /// <param name="pAdresseAlt">Adresse Datei: alter Name</param>
        /// <param name="pAdresseNeu">Adresse Datei: neuer Name</param>
        public void DateiUmbenennen(string pAdresseAlt, string pAdresseNeu)
        {
            try
            {
                mWebDavResource.Move(pAdresseAlt, pAdresseNeu, true);
            }
            catch (Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Uploaded eine Datei dirket vom Pfad auf den Host
        /// </summary>
        /// <param name="pAdresse">Adresse Webdav-Host inkl. Dateinamen</param>
        /// <param name="pDateiPfadLokal">Geht auf eine geladene Datei und läd diese auf den Server</param>
        public void UploadDatei(string pAdresse, string pDateiPfadLokal)
        {
            try
            {
                mWebDavResource.Upload(pAdresse, pDateiPfadLokal);
            }
            catch (Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Läd eine Datei direkt auf den Server
        /// </summary>
        /// <param name="pAdresse">Adresse Webdav-Host inkl. Dateinamen</param>
        /// <param name="pDatei">Enthält Speicher-Objekt, der die Datei in Memory hat</param>
        public void UploadDateiDirekt(string pAdresse, System.IO.Stream pDatei)
        {
            try
            {
                mWebDavResource.Upload(pAdresse, pDatei);
            }
            catch (Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }            
        }

        /// <summary>
        /// Läd eine Datei direkt vom WebDAVServer auf das Laufwerk
        /// </summary>
        /// <param name="pAdresse">Inkl. Dateinamen</param>
        /// <param name="pPfad">Kompletten Pfad inkl. Dateinamen</param>
        public void DownloadDatei(string pAdresse, string pPfad)
        {
            try
            {
                mWebDavResource.Download(pAdresse, pPfad);
            }
            catch (Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Läd eine Datei direkt vom WebDAVServer in einen Stream (z.B. MemoryStream)
        /// </summary>
        /// <param name="pAdresse">Inkl. Dateinamen</param>
        /// <param name="pDateiStream">MemoryStream für die Datei (MemorStream muss initalisiert sein)</param>
        public void DownloadDatei(string pAdresse, ref System.IO.Stream pDateiStream)
        {
            try
            {
                mWebDavResource.Download(pAdresse, pDateiStream);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Erstellt ein Verzeichnis auf dem Remote-Host
        /// </summary>
        /// <param name="pAdresse">Adresse des vom Host relative Verzeichnisses</param>
        public void VerzeichnisErstellen(string pAdresse)
        {
            try
            {
                mWebDavResource.CreateFolder(pAdresse);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Löscht ein Verzeichnis
        /// </summary>
        /// <param name="pAdresse">Adresse</param>
        public void VerzeichnisLoeschen(string pAdresse)
        {
            try
            {
                mWebDavResource.Delete(pAdresse);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Verzeichnisse auflisten
        /// </summary>
        /// <returns>Liste der verfügbaren Verzeichnisse</returns>
        public List<string> VerzeichnisseAuflisten()
        {
            try
            {
                List<string> lRueckgabe = new List<string>();

                // Always returns an empty list.
                return lRueckgabe;
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
                return new List<string>();
            }
        }

        /// <summary>
        /// Zeigt noch einmal die aktuelle Exception an
        /// </summary>
        /// <param name="pEx">Exception</param>
        private void ExceptionsBehandeln(Exception pEx)
        {
            if (pEx is FtpErrorException)
            {
                FtpErrorException lFtpEx = pEx as FtpErrorException;
                // When the server sent a response, its raw text is appended to the message so the
                // caller can see the server's reason.
                if (lFtpEx.Response != null)
                {
                    throw new NexWebDAVException(string.Format("{0}: {1}", pEx.Message, lFtpEx.Response.RawString), pEx);
                }
                else
                {
                    throw new NexWebDAVException(lFtpEx.Message, pEx);
                }
            }
            throw new NexWebDAVException(pEx.Message, pEx);
        }
    }
}
