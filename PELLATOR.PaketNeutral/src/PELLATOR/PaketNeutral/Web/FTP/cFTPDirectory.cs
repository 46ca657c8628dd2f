/*
 * Wraps FtpWebRequest to list, create, delete and rename directories and files on an FTP server.
 * Every request is built by SetRequestBasics from the shared field requestUri, so most methods
 * overwrite that field before a call and several save and restore it around helpers that move it.
 * currentDirectoryUri holds the directory chosen by ChangeDirectory and is the base for relative
 * paths in DeleteFile and Rename. Listings are fetched with LIST, split into lines, classified
 * from the first line as Unix, Unix with a "total" header, or Windows, and parsed into
 * DateiAttributes values. Recursive walks fill the subDirectories and fileList fields, and errors
 * are logged to cDebug with an exception id instead of being thrown.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Net;
using System.Windows.Forms;
using System.IO;

namespace PELLATOR.PaketNeutral.Web.FTP
{
    /// <summary>
    /// Diese Klasse stellt die Methoden zur Manipulation von FTP-Verzeichnissen und Dateien bereit. Diese Klasse bietet die Möglichkeit auf jedem Server, der den RFC 959 HTPP Standard unterstützt, Verzeichnisse und Dateien zu erstellen, auszulesen, umzubennen, und zu löschen.
    /// </summary>
    public class cFTPDirectory
    {
        /// <summary>
        /// Signature of the event raised by ConnectionInterrupt with the WebException message when
        /// a directory listing or a working-directory query fails.
        /// </summary>
        public delegate void ConnectionInterrupted(string message);
        public event ConnectionInterrupted OnConnectionInterrupted;

        #region Member
        /// <summary>
        /// Target of the next FTP request, read by SetRequestBasics; it stays null when the
        /// constructor gets a non-ftp scheme, which makes GetDirectoryContent and
        /// GetAllSubDirectories return null and GetCurrentWorkingDirectory return "".
        /// </summary>
        private Uri requestUri;
        /// <summary>
        /// Directory set by ChangeToDirectory and used as the base for relative paths in DeleteFile
        /// and Rename; set to null when a path change fails.
        /// </summary>
        private Uri currentDirectoryUri;
        /// <summary>
        /// Filled recursively by FindAllSubDirectories in parent-before-child order; GetAllSubFiles
        /// lists every entry of it.
        /// </summary>
        private ArrayList subDirectories;
        /// <summary>
        /// Collects only the non-directory entries added by BuildFileList(ArrayList) during
        /// GetAllSubFiles; it is recreated at the start of each call.
        /// </summary>
        private ArrayList fileList;
        /// <summary>
        /// Last request built by SetRequestBasics; each caller calls GetResponse on it right after
        /// building it.
        /// </summary>
        private FtpWebRequest request;
        private NetworkCredential userAndPassword;
        /// <summary>
        /// Request timeout in milliseconds, where -1 is passed through as the infinite timeout of
        /// FtpWebRequest.
        /// </summary>
        private int timeOut;
        private bool usePassiveMode;
        private WebProxy proxy;
        private bool bypassProxy;
        /// <summary>
        /// True after construction and after every ChangeToDirectory, cleared by
        /// GetAllSubDirectories; GetAllSubFiles rebuilds subDirectories only while it is true.
        /// </summary>
        private bool pathChangedSinceLastCheck;
        /// <summary>
        /// AddException returns an id that the following AddMessage call quotes, linking the
        /// readable message to the stored exception.
        /// </summary>
        private cDebug debug;
        #endregion

        /// <summary>
        /// Dieser Konstruktor initiert das Objekt mit dem gewünschten Uri und den gegebenen Zugriffsinformationen.
        /// </summary>
        /// <param name="uri">[ftp://Host/]</param>
        /// <param name="credits"></param>
        public cFTPDirectory(Uri uri, NetworkCredential credits)
        {
            // Any scheme other than ftp leaves both URIs null, so later listing calls return null
            // or "" without sending a request.
            if (uri.Scheme != Uri.UriSchemeFtp)
            {
                this.requestUri = null;
            }
            else
            {
                this.requestUri = this.currentDirectoryUri = uri;
            }

            this.userAndPassword = credits;
            this.pathChangedSinceLastCheck = true;
            this.usePassiveMode = false;
            // -1 means no timeout for FtpWebRequest.
            this.timeOut = -1;
            this.proxy = null;
            // With bypassProxy true, SetRequestBasics clears the request proxy even when the Proxy
            // property was set, so BypassProxy must be set to false for that proxy to be used.
            this.bypassProxy = true;
            this.debug = new cDebug();
        }



        #region Properties
        /// <summary>
        /// Stellt den Debug-Container der Klasse bereit.
        /// </summary>
        public cDebug PrpDebug { get { return this.debug; } }

        /// <summary>
        /// Liefert den Dateipfad des aktuellen Arbeitsverzeichnis.
        /// </summary>
        public string CurrentWorkingDirectory { get { return this.GetCurrentWorkingDirectory(); } }

        /// <summary>
        /// Liefert oder legt die maximale Wartezeit für FTP-Anforderungen fest.
        /// </summary>
        public int ResponseTimeOut
        {
            get { return this.timeOut; }
            set 
            {
                // Values below -1 are clamped to -1; for example -5 becomes -1 (infinite), while 0
                // and positive values are kept as milliseconds.
                if (value < -1)
                {
                    this.timeOut = -1;
                }
                else
                {
                    this.timeOut = value;
                }
            }
        }
        /// <summary>
        /// Liefert oder legt ob der Passiv- oder Aktiv-Mode für FTP-Anforderungen benutzt wird.
        /// </summary>
        public bool UsePassive
        {
            get { return this.usePassiveMode; }
            set { this.usePassiveMode = value; }
        }


        /// <summary>
        /// Liefert oder legt ob der Proxy- oder der Direktverbindungsmodus benutzt wird.
        /// </summary>
        public bool BypassProxy
        {
            get { return this.bypassProxy; }
            set { this.bypassProxy = value; }
        }
        /// <summary>
        /// Liefert oder legt die Adresse des FTP-Proxy, der für die FTP-Verbindung benutzt werden soll.
        /// </summary>
        public string Proxy
        {
            // Returns "" when no proxy has been set.
            get { if (proxy != null) { return this.proxy.Address.AbsoluteUri; } else { return ""; } }
            set 
            {
                try
                {
                    // A malformed or relative address makes the Uri constructor throw
                    // UriFormatException; it is logged and the previous proxy stays in place.
                    Uri proxyName = new Uri(value);

                    this.proxy = new WebProxy(proxyName);
                }
                catch (UriFormatException ex)
                {
                    int exId = this.debug.AddException(ex);
                    this.debug.AddMessage("Der Proxy '" + value + "' kann nicht benutzt werden, da der angegebene Pfad ein ungültiges Format aufweist! Exception-Id: " + exId);
                }
            }
        }
        #endregion

        #region Public Methoden
        /// <summary>
        /// Ändert das Arbeitsverzeichnis auf dem Sever, wenn der absolute oder relative Verzeichnispfad als Parameter angegeben wird, oder ändert das Arbeitsverzeichnis auf das Stammverzeichnis, vom Hostnamen aus gesehen, zurück.
        /// <para>Es wird ein BOOL-Wert zurückgegeben, der die erfolgreiche Wechsel in das gewünschte Verzeichnis signalisiert</para>
        /// </summary>
        /// <param name="newPath"></param>
        /// <returns></returns>
        public bool ChangeDirectory(string newPath)
        {
            // Resolution happens locally in ChangeToDirectory without contacting the server, so
            // true only means the path formed a valid URI, not that the directory exists.
            bool erfolgreich = this.ChangeToDirectory(newPath);
            return erfolgreich;
        }


        /// <summary>
        /// Gibt den Inhalt des aktuellen Verzeichnisses als ArrayList zurück.
        /// <para>Wenn im Verzeichnis keine Dateien vorhanden sind, gibt die Funktion null zurück.</para>
        /// </summary>
        /// <returns></returns>
        public ArrayList GetDirectoryContent()
        {
            try
            {
                // requestUri is null only when the constructor received a non-ftp URI.
                if(this.requestUri != null)
                {
                    string tmpCwd = this.GetCurrentWorkingDirectory();
                    if (this.currentDirectoryUri.OriginalString.Equals(tmpCwd))
                    {
                        this.requestUri = new Uri(Uri.UriSchemeFtp + Uri.SchemeDelimiter + this.requestUri.Authority);
                    }

                    string tmpLine;
                    ArrayList tmpHash;

                    // The using blocks dispose the reader and the response stream once the whole
                    // listing text has been read.
                    using (Stream tmpDetails = this.GetDirectoryDetailsStream())
                    {
                        using (StreamReader tmpReader = new StreamReader(tmpDetails))
                        {
                            tmpLine = tmpReader.ReadToEnd();


                            // BuildFileList(string) returns null for an empty listing and an empty
                            // list when the server format is not recognised.
                            tmpHash = this.BuildFileList(tmpLine);
                            return tmpHash;
                        }
                    }
                }
                else return null;
            }
            catch (WebException exc)
            {
                // A failed transfer is logged, reported through OnConnectionInterrupted and turned
                // into a null result, which callers treat like an empty directory.
                int exId = this.debug.AddException(exc);
                this.debug.AddMessage("Die Übertragung wurde abgebrochen! Exception-Id: " + exId);

                this.ConnectionInterrupt(exc.Message);

                return null;
            }
        }

        /// <summary>
        /// Durchsucht das aktuelle Unterverzeichnis nach allen Unterverzeichnissen, legt sie in den 'subDirectories' ArrayList ab und gibt diesen zurück.
        /// </summary>
        public ArrayList GetAllSubDirectories()
        {
            if (this.requestUri != null)
            {
                // A new list on every call keeps results from earlier scans from piling up.
                this.subDirectories = new ArrayList();

                // FindAllSubDirectories moves requestUri into each directory it visits, so the
                // start URI is saved here and restored afterwards.
                Uri directoryUri = this.requestUri;
                this.FindAllSubDirectories(this.requestUri);
                this.requestUri = directoryUri;

                // Marks the list as current so GetAllSubFiles can reuse it without another
                // recursive scan.
                this.pathChangedSinceLastCheck = false;

                return this.subDirectories;
            }
            else return null;
        }
        /// <summary>
        /// Durchsucht das aktuelle Unterverzeichnis nach allen Unterverzeichnissen und Unterdateien, wobei die gefundenen Unterverzeichnisse nicht zurückgegeben, sondern in den 'subDirectories' ArrayList abgelegt werden.
        /// <para>Gefundene Dateien werden in den 'fileList'ArrayList abgelegt.</para>
        /// <para>Die Funktion gibt alle Unterdateien des aktuellen Verzeichnisses zurück.</para>
        /// </summary>
        public ArrayList GetAllSubFiles()
        {
            // The subdirectory list is only rebuilt after a path change; otherwise the list from
            // the last GetAllSubDirectories call is reused as is.
            if (this.pathChangedSinceLastCheck) { this.GetAllSubDirectories(); }

            this.fileList = new ArrayList();

            // Files directly in the current request directory are collected first, then those of
            // every subdirectory in the order they were found.
            ArrayList subCollection = this.GetDirectoryContent();
            this.BuildFileList(subCollection);

            for (int i = 0; i < this.subDirectories.Count; i++)
            {
                cFTPDirectory.DateiAttributes sKC = (cFTPDirectory.DateiAttributes)this.subDirectories[i];
                // requestUri is left pointing at the last subdirectory listed; DeleteAllSubFiles
                // saves and restores it around this method.
                this.requestUri = new Uri(sKC.absolutePath);
                subCollection = this.GetDirectoryContent();
                this.BuildFileList(subCollection);
            }

            return this.fileList;
        }
        /// <summary>
        /// Gibt true zurück, wenn das Verzeichnis oder die Datei im aktuellen Arbeitsverzeichnis existieren.
        /// </summary>
        /// <param name="fileOrFolderName"></param>
        /// <returns></returns>
        public bool FileOrFolderExists(string fileOrFolderName)
        {
            // Lists the directory requestUri points to and compares names exactly and
            // case-sensitively; a null listing gives false.
            ArrayList tmpList = this.GetDirectoryContent();
            if (tmpList != null)
            {
                foreach (cFTPDirectory.DateiAttributes aDirOrFile in tmpList)
                {
                    if (aDirOrFile.name.Equals(fileOrFolderName)) { return true; }
                }
            }
            return false;
        }


        /// <summary>
        /// Legt das Verzeichnis mit dem angegebenen Namen im aktuellen aktiven Verzeichnis an. 
        /// </summary>
        public void MakeDirectory(string newRelativeDirectoryPath)
        {
            try
            {
                // An empty name is turned into a UriFormatException so that the catch below logs
                // it; nothing is thrown to the caller.
                if (!newRelativeDirectoryPath.Equals(""))
                {
                    if (newRelativeDirectoryPath.StartsWith("/"))
                    {
                        // A leading slash is dropped so the path is treated as relative to
                        // requestUri.
                        newRelativeDirectoryPath = newRelativeDirectoryPath.Remove(0, 1);
                    }
                    // Removes the server working directory from the path; with PWD "/home/" the
                    // input "home/a/b" becomes "a/b".
                    newRelativeDirectoryPath = this.CheckRelativePathString(newRelativeDirectoryPath);

                    // Creates each missing segment in turn, so "a/b" first ensures "a" and then
                    // "a/b".
                    this.CreateTeilbaumDirectories(this.requestUri.OriginalString, newRelativeDirectoryPath);
                }
                else 
                { 
                    throw new UriFormatException("Fehlerhafte Verzeichnisangabe! Ein Verzeichnis ohne Bezeichnung kann nicht erstellt werden!"); 
                }
            }
            catch (UriFormatException exc)
            {
                int exId = this.debug.AddException(exc);
                this.debug.AddMessage("Das Verzeichnis konnte nicht erstellt werden, da der Bezeichner ein ungültiges Format aufweist! Exception-Id: " + exId);
            }
        }


        /// <summary>
        /// Löscht das Verzeichnis aus dem angegebenen Pfad
        /// </summary>
        /// <returns></returns>
        public void DeleteDirectory(string directoryPath)
        {
            try
            {
                if (directoryPath.Length > 0 && !directoryPath.EndsWith("/"))
                {
                    directoryPath = directoryPath + "/";
                }
                // After the slash is appended only an input that was already "" can still be
                // empty.
                if (!directoryPath.Equals(""))
                {
                    // Relative paths here resolve against requestUri, not against
                    // currentDirectoryUri as DeleteFile and Rename do.
                    if (directoryPath.StartsWith("ftp://"))
                    {
                        this.requestUri = this.CheckAbsolutePathUri(new Uri(directoryPath));
                    }
                    else
                    {
                        this.requestUri = this.CheckAbsolutePathUri(new Uri(this.requestUri, directoryPath));
                    }

                    // Files go first, then subdirectories deepest first, then the directory
                    // itself, so each directory is already empty when its RMD is sent.
                    this.DeleteAllSubFiles(this.requestUri.OriginalString);
                    this.DeleteAllSubDirectories(this.requestUri.OriginalString);

                    // Both helpers restore requestUri, so it again names the directory to remove.
                    this.DeleteDirectory();
                }
                else 
                { 
                    throw new UriFormatException("Fehlerhafte Verzeichnisangabe! Ein Verzeichnis ohne Bezeichnung kann nicht gelöscht werden!"); 
                }
            }
            catch (UriFormatException exc)
            {
                int exId = this.debug.AddException(exc);
                this.debug.AddMessage("Das Verzeichnis konnte nicht gelöscht, da der Bezeichner ein ungültiges Format aufweist! Exception-Id: " + exId);
            }
        }
        /// <summary>
        /// Löscht die Dateien und Verzeichnisse im angegebenen Pfad
        /// </summary>
        /// <returns></returns>
        public void DeleteDirectoryContent(string directoryPath)
        {
            try
            {
                if (directoryPath.Length > 0 && !directoryPath.EndsWith("/"))
                {
                    directoryPath = directoryPath + "/";
                }
                if (!directoryPath.Equals(""))
                {
                    if (directoryPath.StartsWith("ftp://"))
                    {
                        this.requestUri = this.CheckAbsolutePathUri(new Uri(directoryPath));
                    }
                    else
                    {
                        this.requestUri = this.CheckAbsolutePathUri(new Uri(this.requestUri, directoryPath));
                    }

                    // Same steps as DeleteDirectory(string) without the final RMD, so the
                    // directory itself remains; requestUri stays on it afterwards.
                    this.DeleteAllSubFiles(this.requestUri.OriginalString);
                    this.DeleteAllSubDirectories(this.requestUri.OriginalString);
                }
                else 
                { 
                    throw new UriFormatException("Fehlerhafte Verzeichnisangabe! Ein Verzeichnis ohne Bezeichnung kann nicht gelöscht werden!"); 
                }
            }
            catch (UriFormatException exc)
            {
                int exId = this.debug.AddException(exc);
                this.debug.AddMessage("Das Verzeichnis konnte nicht gelöscht, da der Bezeichner ein ungültiges Format aufweist! Exception-Id: " + exId);
            }
        }


        /// <summary>
        /// Löscht die Datei aus dem angegebenen Verzeichnis.
        /// </summary>
        public void DeleteFile(string filePath)
        {
            try
            {
                // Saved so that requestUri points back at the previous target after the deletion.
                Uri originalPath = this.requestUri;
                if(!filePath.Equals(""))
                {
                    if (filePath.StartsWith("ftp://"))
                    {
                        this.requestUri = this.CheckAbsolutePathUri(new Uri(filePath));
                    }
                    else
                    {
                        // Relative file paths resolve against the directory chosen by
                        // ChangeDirectory.
                        this.requestUri = this.CheckAbsolutePathUri(new Uri(this.currentDirectoryUri, filePath));
                    }
                    
                    this.DeleteFile();
                    this.requestUri = originalPath;
                }
                else 
                {
                    throw new UriFormatException("Fehlerhafte Dateipfadangabe! Eine Datei ohne Verzeichnis und Namensangabe kann nicht gelöscht werden!"); 
                }
            }
            catch (UriFormatException ex)
            {
                int exId = this.debug.AddException(ex);
                this.debug.AddMessage("Die Datei konnte nicht gelöscht, da die Dateipfadangabe ein ungültiges Format aufweist! Exception-Id: " + exId);
            }
        }

        /// <summary>
        /// Benennt das angegebene Zielverzeichnis in den gewünschten Namen um.
        /// </summary>
        /// <param name="orgiginalFilePath"></param>
        /// <param name="newFileOrFolderName"></param>
        public void Rename(string orgiginalFilePath, string newFileOrFolderName)
        {
            try
            {
                if (!orgiginalFilePath.Equals(""))
                {
                    // Absolute ftp paths are used directly; anything else is resolved against
                    // currentDirectoryUri.
                    if (orgiginalFilePath.StartsWith(Uri.UriSchemeFtp + Uri.SchemeDelimiter))
                    {
                        if (orgiginalFilePath.EndsWith("/"))
                        {
                            int index = orgiginalFilePath.LastIndexOf("/");
                            orgiginalFilePath = orgiginalFilePath.Remove(index);
                        }
                        this.requestUri = this.CheckAbsolutePathUri(new Uri(orgiginalFilePath));
                    }
                    else
                    {
                        if (orgiginalFilePath.EndsWith("/"))
                        {
                            int index = orgiginalFilePath.LastIndexOf("/");
                            orgiginalFilePath = orgiginalFilePath.Remove(index);
                        }
                        this.requestUri = this.CheckAbsolutePathUri(new Uri(this.currentDirectoryUri, orgiginalFilePath));
                    }

                    // The private overload sends the RENAME for requestUri; requestUri is not
                    // restored afterwards.
                    this.Rename(newFileOrFolderName);
                }
                else 
                { 
                    throw new UriFormatException("Fehlerhafte Pfadangabe! Leere Pfadangaben sind unzulässig!"); 
                }
            }
            catch (UriFormatException ex)
            {
                int exId = this.debug.AddException(ex);
                this.debug.AddMessage("'" + this.requestUri.ToString() + "' konnte nicht umbenannt werden, da die Pfadangabe ein ungültiges Format aufweist! Exception-Id: " + exId);
            }
        }


        #endregion

        #region Private Methoden

        /// <summary>
        /// Prüft ob eine Path Uri vollständig ist und korrigiert sie auf dieser Grundlage.
        /// </summary>
        /// <param name="pathUri"></param>
        /// <returns></returns>
        private Uri CheckAbsolutePathUri(Uri pathUri)
        {
            try
            {
                string tmpCwd = this.GetCurrentWorkingDirectory();
                if (pathUri.OriginalString.Contains(tmpCwd))
                {
                    string kurzeAngabe = pathUri.OriginalString.Replace(tmpCwd, "/");
                    return new Uri(Uri.UriSchemeFtp + Uri.SchemeDelimiter + pathUri.Authority + "/" + kurzeAngabe);
                }
                else return pathUri;
            }
            catch (UriFormatException ex)
            {
                int exId = this.debug.AddException(ex);
                this.debug.AddMessage("Pfad '" + pathUri.ToString() + "' konnte nicht erstellt werden, da die Pfadangabe ein ungültiges Format aufweist! Exception-Id: " + exId);

                // On failure null is returned and callers assign it to requestUri.
                return null;
            }
        }

        /// <summary>
        /// Prüft ob eine relative Pfadangabe vollständig ist und korrigiert sie auf dieser Grundlage.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string CheckRelativePathString(string path)
        {
            // The working directory string is parsed back into a Uri only to read its path.
            string currDir = this.GetCurrentWorkingDirectory();
            Uri currentUri = new Uri(currDir);
            currDir = currentUri.PathAndQuery.Remove(0, 1);
            if (!currDir.Equals(""))
            {
                string kurzeAngabe = "";
                if (path.StartsWith(currDir))
                {
                    // Replace removes every occurrence of the working-directory text, not only the
                    // leading one.
                    kurzeAngabe = path.Replace(currDir, "");
                    return kurzeAngabe;
                }
            }
            return path;
        }


        /// <summary>
        /// Erstellt die angegebene Teilverzeichnisstuktur für den Zielhost.
        /// </summary>
        private void CreateTeilbaumDirectories(string currentTeilPath, string fullRelativePath)
        {
            // Recursion ends when no segments are left.
            if (!fullRelativePath.Equals(""))
            {
                string currTeilPath;

                currTeilPath = fullRelativePath;
                // Splits off the first segment: "a/b/c" gives segment "a" and remainder "b/c"; "c"
                // alone gives segment "c" and remainder "".
                int index = currTeilPath.IndexOf("/");
                if (index > 0) { currTeilPath = currTeilPath.Substring(0, index); }
                if (index > 0) { fullRelativePath = fullRelativePath.Replace(currTeilPath + "/", ""); }
                else { fullRelativePath = fullRelativePath.Replace(currTeilPath, ""); }

                String tmpCurTeilPath = currentTeilPath + currTeilPath + "/";

                // An existing directory is not created again; the check lists the parent and moves
                // requestUri there.
                if (this.DirectoryContainsDirectory(currentTeilPath, currTeilPath))
                {
                    this.CreateTeilbaumDirectories(tmpCurTeilPath, fullRelativePath);
                    return;
                }
                else
                {
                    // MakeDirectory only logs a failure, so recursion continues with the next
                    // segment either way.
                    this.requestUri = new Uri(currentTeilPath + "/" + currTeilPath);
                    this.MakeDirectory();

                    this.CreateTeilbaumDirectories(tmpCurTeilPath, fullRelativePath);
                }
            }
        }


        /// <summary>
        /// Prüft ob das aktuellen Verzeichnis ein Unterverzeichnis zum angegebenem Verzeichnis enthält
        /// </summary>
        /// <param name="containingDirectory"></param>
        /// <param name="searchingDirectory"></param>
        /// <returns></returns>
        private bool DirectoryContainsDirectory(string containingDirectory, string searchingDirectory)
        { 
            // requestUri is overwritten here and not restored; callers set it again before their
            // next request.
            this.requestUri = new Uri(containingDirectory);
            ArrayList FileList = this.GetDirectoryContent();
            if (FileList != null)
            {
                foreach(cFTPDirectory.DateiAttributes aDirectoryOrFile in FileList)
                {
                    // Only directory entries match, so a file with the searched name does not
                    // count.
                    if ( (aDirectoryOrFile.isDirectory) && (!aDirectoryOrFile.name.Equals(".")) && (!aDirectoryOrFile.name.Equals("..")) && (aDirectoryOrFile.name.Equals(searchingDirectory)) )
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Findet alle Unterverzeichnisse im angegebenen Verzeichnis.
        /// <para>Die Funktion wird rekursiv aufgerufen, bis alle Unterverzeichnisse gefunden worden sind.</para>
        /// </summary>
        /// <param name="newFolderUri"></param>
        private void FindAllSubDirectories(Uri newFolderUri)
        {
            if (newFolderUri.OriginalString.Equals(this.GetCurrentWorkingDirectory()))
            {
                this.requestUri = new Uri(Uri.UriSchemeFtp + Uri.SchemeDelimiter + this.requestUri.Authority);
            }

            // Every visited directory becomes the request target for its listing.
            this.requestUri = newFolderUri;
            ArrayList folderLinks = this.GetDirectoryContent();

            if (folderLinks != null)
            {
                // The index advances only when an entry is kept; removing an entry shifts the rest
                // down, so the same index is checked again. For [file, dirA] the file is removed,
                // dirA moves to 0 and is kept, and the loop ends at 1.
                for (int aLink = 0; aLink < folderLinks.Count; )
                {
                    cFTPDirectory.DateiAttributes deKeys = (cFTPDirectory.DateiAttributes)folderLinks[aLink];
                    if ((deKeys.isDirectory) && (!deKeys.name.Equals(".")) && (!deKeys.name.Equals("..")))
                    {
                        this.subDirectories.Add(deKeys);
                        aLink++;
                    }
                    else folderLinks.Remove(deKeys);
                }

                // After filtering, the method recurses into each kept directory via the
                // absolutePath built during parsing, giving a depth-first, parent-before-child
                // order in subDirectories.
                for (int aLink = 0; aLink < folderLinks.Count; aLink++)
                {
                    cFTPDirectory.DateiAttributes deKeys = (cFTPDirectory.DateiAttributes)folderLinks[aLink];

                    this.FindAllSubDirectories(new Uri(deKeys.absolutePath));
                }
            }
        }



        /// <summary>
        /// Löscht alle SubDateien des als Parameter angegebenen Stammverzeichnisses.
        /// </summary>
        /// <param name="rootDirectory"></param>
        private void DeleteAllSubFiles(string rootDirectory)
        {
            // GetAllSubFiles leaves requestUri on the last subdirectory, so the caller's target is
            // saved and restored here.
            Uri workingDirectory = this.requestUri;
            this.requestUri = new Uri(rootDirectory);
            ArrayList tmpAL = this.GetAllSubFiles();

            foreach (cFTPDirectory.DateiAttributes aKey in tmpAL)
            {
                // The public DeleteFile is given absolute ftp paths and restores requestUri itself
                // after each deletion.
                this.DeleteFile(aKey.absolutePath);
            }
            
            this.requestUri = workingDirectory;
        }

        /// <summary>
        /// Löscht alle SubVerzeichnisse des als Parameter angegebenen Stammverzeichnisses.
        /// </summary>
        /// <param name="rootDirectory"></param>
        private void DeleteAllSubDirectories(string rootDirectory)
        {
            Uri workingDirectory = this.requestUri;
            this.requestUri = new Uri(rootDirectory);
            ArrayList tmpAL = this.GetAllSubDirectories();

            cFTPDirectory.CompareByPathLength compare = new cFTPDirectory.CompareByPathLength();
            compare.SortierOrdnung = SortOrder.Descending;
            tmpAL.Sort(compare);

            for (int aDirectory = 0; aDirectory < tmpAL.Count; aDirectory++ )
            {
                cFTPDirectory.DateiAttributes aKey = (cFTPDirectory.DateiAttributes)tmpAL[aDirectory];

                // Each path is passed through CheckAbsolutePathUri before its RMD, which costs one
                // PWD request per directory.
                this.requestUri = this.CheckAbsolutePathUri(new Uri(aKey.absolutePath));
                this.DeleteDirectory();
            }

            this.requestUri = workingDirectory;
        }


        /// <summary>
        /// Legt ein neues Verzeichnis mit dem als Attribut angegebenem Verzeichnisnamen im aktuellem aktivem Verzeichnis an.
        /// </summary>
        private void MakeDirectory()
        {
            try
            {
                // Sends MKD for requestUri; an existing directory or missing permission only
                // produces a logged WebException.
                this.SetRequestBasics(WebRequestMethods.Ftp.MakeDirectory);
                FtpWebResponse tmp = (FtpWebResponse) this.request.GetResponse();
            }
            catch (WebException ex)
            {
                int exId = this.debug.AddException(ex);
                this.debug.AddMessage("Das Verzeichnis '" + this.requestUri.ToString() + "' konnte nicht erstellt werden!\nDas Verzeichnis existiert schon, oder sie haben keine ausreichende Berechtigung um Verzeichnisse zu erstellen. Exception-Id: " + exId);
            }
        }

        /// <summary>
        /// Löscht das aktuelle Verzeichnis.
        /// </summary>
        /// <returns></returns>
        private void DeleteDirectory()
        {
            try
            {
                // Sends RMD for requestUri; failures are logged and not rethrown.
                this.SetRequestBasics(WebRequestMethods.Ftp.RemoveDirectory);
                FtpWebResponse tmp = (FtpWebResponse)this.request.GetResponse();
            }
            catch (WebException ex)
            {
                int exId = this.debug.AddException(ex);
                this.debug.AddMessage("Das Verzeichnis '" + this.requestUri.ToString() + "' konnte nicht gelöscht werden!\nDas Verzeichnis existiert nicht, oder sie haben keine ausreichende Berechtigung um Verzeichnisse zu löschen. Exception-Id: " + exId);
            }
        }

        /// <summary>
        /// Löscht eine Datei auf den Server.
        /// </summary>
        private void DeleteFile()
        {
            try
            {
                // Sends DELE for requestUri; failures are logged and not rethrown.
                this.SetRequestBasics(WebRequestMethods.Ftp.DeleteFile);
                FtpWebResponse tmp = (FtpWebResponse) this.request.GetResponse();
            }
            catch (WebException ex)
            {
                int exId = this.debug.AddException(ex);
                this.debug.AddMessage("Die Datei '" + this.requestUri.ToString() + "' konnte nicht gelöscht werden!\nDie Datei existiert nicht, oder sie haben keine ausreichende Berechtigung um Dateien zu löschen. Exception-Id: " + exId);
            }
        }

        /// <summary>
        /// Benennt das angegebene Zielverzeichnis in den gewünschten Namen um.
        /// </summary>
        /// <param name="newName"></param>
        private void Rename(string newName)
        {
            try
            {
                // The new name is stripped of a leading slash and of the working-directory prefix,
                // as in MakeDirectory, before it becomes RenameTo.
                if (newName.StartsWith("/"))
                {
                    newName = newName.Remove(0, 1);
                }
                newName = this.CheckRelativePathString(newName);

                this.SetRequestBasics(WebRequestMethods.Ftp.Rename);
                this.request.RenameTo = newName;
                FtpWebResponse tmp = (FtpWebResponse)this.request.GetResponse();
            }
            catch (WebException ex)
            {
                int exId = this.debug.AddException(ex);
                this.debug.AddMessage("'" + this.requestUri.ToString() + "' konnte nicht umbenannt werden!\nDer Pfad existiert nicht, oder sie haben keine ausreichende Berechtigung um Dateien oder Verzeichnisse umzubennen. Exception-Id: " + exId);
            }
        }


        /// <summary>
        /// Ändert das Arbeitsverzeichnis auf dem Sever, wenn der absolute oder relative Verzeichnispfad als Parameter angegeben wird
        /// <para>Es wird ein BOOL-Wert zurückgegeben, der die erfolgreiche Wechsel in das gewünschte Verzeichnis signalisiert</para>
        /// </summary>
        /// <param name="newPath"></param>
        /// <returns></returns>
        private bool ChangeToDirectory(string newPath)
        {
            bool erfolgreich;
            try
            {
                if (!newPath.StartsWith("ftp://"))
                {
                    if (newPath.StartsWith(".."))
                    {
                        newPath = newPath.Replace("..", ".");
                    }
                    else if (newPath.StartsWith("."))
                    {
                        newPath = newPath.Replace(".", "");
                    }
                    // Both URIs move together and the path flag is raised; nothing is sent to the
                    // server here.
                    this.requestUri = this.currentDirectoryUri = new Uri(this.currentDirectoryUri, newPath);
                }
                else
                {
                    this.requestUri = this.currentDirectoryUri = new Uri(newPath);
                }
                this.pathChangedSinceLastCheck = true;
                erfolgreich = true;
            }
            catch (UriFormatException ex)
            {
                int exId = this.debug.AddException(ex);
                this.debug.AddMessage("Es konnte nicht in das Serververzeichnis '" + newPath + "' gewechselt werden, da der angegebene Pfad fehlerhaft ist. Exception-Id: " + exId);
                // A failed change clears currentDirectoryUri but leaves requestUri unchanged.
                this.currentDirectoryUri = null;
                erfolgreich = false;
            }
            
            return erfolgreich;
        }


        /// <summary>
        /// Liefert das aktuelle Arbeitsverzeichnis auf dem Server.
        /// </summary>
        private string GetCurrentWorkingDirectory()
        {
            try
            {
                // Returns "" without a request when the constructor rejected the URI.
                if (this.requestUri != null)
                {
                    Uri tmpRequestUri = this.requestUri;
                    // PWD is sent to the bare host; since KeepAlive is off, each request logs in
                    // on a new connection, so the answer is the directory of a fresh login.
                    this.requestUri = new Uri(Uri.UriSchemeFtp + Uri.SchemeDelimiter + this.requestUri.Authority);
                    this.SetRequestBasics(WebRequestMethods.Ftp.PrintWorkingDirectory);

                    FtpWebResponse response = (FtpWebResponse)this.request.GetResponse();

                    string adresse = this.requestUri.OriginalString;
                    this.requestUri = tmpRequestUri;

                    return adresse + this.ExtractDirectoryFromResponse(response.StatusDescription);
                }
                else return "";
            }
            catch (WebException exc)
            {
                int exId = this.debug.AddException(exc);
                this.debug.AddMessage("Das aktuelle Arbeitsverzeichnis konnte nicht ermittelt werden!\nDer Pfad existiert nicht, oder sie haben keine ausreichende Berechtigung um Dateien oder Verzeichnisse abzufragen. Exception-Id: " + exId);

                // The failure is also reported through OnConnectionInterrupted, and "" is returned
                // to the caller.
                this.ConnectionInterrupt(exc.Message);

                return "";
            }
        }


        /// <summary>
        /// Extrahiert ein Verzeichnis aas der Response und liefert es zurück.
        /// </summary>
        /// <param name="responseStatusDescription"></param>
        /// <returns></returns>
        private string ExtractDirectoryFromResponse(string responseStatusDescription)
        {
            // [257 "/" is current directory.]
            int zaehler1 = responseStatusDescription.IndexOf('"');
            // Collects the characters between the first quote and the next quote, e.g. "/pub" from
            // 257 "/pub" is current directory.
            string title = "";
            while (!responseStatusDescription[++zaehler1].Equals('"'))
            {
                title = title + responseStatusDescription[zaehler1];
            }

            // Every slash is removed from the quoted path.
            title = title.Replace("/", "");
            // Leading characters are dropped while a colon remains: "C:pub" becomes ":pub" and
            // then "pub".
            while (title.Contains(":"))
            {
                title = title.Remove(0, 1);
            }
            // The result always starts and ends with one slash, so "pub" becomes "/pub/".
            title = "/" + title + "/";

            return title;
        }


        /// <summary>
        /// Gibt den Stream mit der detaillierten Verzeichnisauflistung zurück.
        /// </summary>
        /// <returns></returns>
        private Stream GetDirectoryDetailsStream()
        {
            try
            {
                // Sends LIST for requestUri; the stream belongs to the response and is closed by
                // the caller's using block.
                this.SetRequestBasics(WebRequestMethods.Ftp.ListDirectoryDetails);
                FtpWebResponse response = (FtpWebResponse)this.request.GetResponse();

                return response.GetResponseStream();
            }
            catch (InvalidCastException ex)
            {
                int exId = this.debug.AddException(ex);
                this.debug.AddMessage("Das Verzeichnis '" + this.requestUri.ToString() + "' konnte nicht abgefragt werden! Die Verzeichnisangabe ist ungültig! Exception-Id: " + exId);
                return null;
            }
        }


        /// <summary>
        /// Baut aus der übergebenen Verzeichnis-Collection eine Datei-Collection auf.
        /// </summary>
        private void BuildFileList(ArrayList folderFileList)
        {
            // A null listing adds nothing; fileList must already exist, which GetAllSubFiles
            // ensures before calling.
            if (folderFileList != null)
            {
                for (int aCollectionSetIndex = 0; aCollectionSetIndex < folderFileList.Count; aCollectionSetIndex++)
                {
                    cFTPDirectory.DateiAttributes aFile = (cFTPDirectory.DateiAttributes)folderFileList[aCollectionSetIndex];
                    if (!aFile.isDirectory)
                    {
                        this.fileList.Add(aFile);
                    }
                }
            }
        }


        /// <summary>
        /// Wandelt den erhaltenen Stream in eine Dateiliste um.
        /// </summary>
        /// <param name="parseList"></param>
        /// <returns></returns>
        /// <remarks>
        /// Die Unix-Response für Directories sollte z.B. so aussehen:
        /// -rw-------  1 owner group       53 Aug 08  1998 file1.txt
        /// d---------  1 owner group     1024 Aug 08  1998 private
        ///  
        /// Die MSWindows-Response sieht wie folgt aus:
        /// 10-23-01  03:25PM                  589 Getting Started.pdf
        /// 09-10-01  11:10AM       &lt;DIR&gt;          images
        /// </remarks>
        private ArrayList BuildFileList(string parseList)
        {
            // Empty listing text gives null rather than an empty list.
            if (!parseList.Equals(""))
            {
                ArrayList fileCollection = new ArrayList();
                char[] deliminator = { '\n' };
                // Lines are split on '\n' only; a trailing '\r' stays in each line and is removed
                // from the name by the parsers.
                string[] lines = parseList.Split(deliminator, StringSplitOptions.RemoveEmptyEntries);

                // The format is decided from the first line alone and applied to all lines.
                ServerAntwortTyp serverTyp = this.FindPossibleServerType(lines);

                if ((serverTyp == ServerAntwortTyp.UNIX) || (serverTyp == ServerAntwortTyp.ExtendedUnix))
                {
                    int startId = 0;
                    // A listing that begins with a "total N" line is parsed from the second line.
                    if (serverTyp == ServerAntwortTyp.ExtendedUnix) { startId = 1; }
                    for (int i = startId; i < lines.Length; i++)
                    {
                        cFTPDirectory.DateiAttributes deKeys = this.ParseUnixFileString(lines[i]);
                        // "." and ".." entries are dropped here, so callers never see them in the
                        // result.
                        if(!deKeys.name.Equals(".") && !deKeys.name.Equals(".."))
                        {
                            fileCollection.Add(deKeys);
                        }
                    }
                }
                else if (serverTyp == ServerAntwortTyp.MSWindows)
                {
                    for (int i = 0; i < lines.Length; i++)
                    {
                        cFTPDirectory.DateiAttributes deKeys = this.ParseWindowsFileString(lines[i]);
                        if (!deKeys.name.Equals(".") && !deKeys.name.Equals(".."))
                        {
                            fileCollection.Add(deKeys);
                        }
                    }
                }
                
                // An unrecognised format returns an empty list.
                return fileCollection;
            }
            return null;
        }
        /// <summary>
        /// Prüft und stellt dar um welchen Servertyp es sich bei den übermittelten Daten handelt.
        /// </summary>
        /// <param name="serverAntwortStrings"></param>
        /// <returns></returns>
        private ServerAntwortTyp FindPossibleServerType(string[] serverAntwortStrings)
        {
            // The first 10 characters must form a Unix mode string such as "drwxr-xr-x"; the
            // pattern needs exactly 10 characters, so all of the substring must match.
            if ((serverAntwortStrings[0].Length > 10) && (Regex.IsMatch(serverAntwortStrings[0].Substring(0, 10), @"(-|d)(-|r)(-|w)(-|x)(-|r)(-|w)(-|x)(-|r)(-|w)(-|x)")))
            {
                return ServerAntwortTyp.UNIX;
            }
            else if ((serverAntwortStrings[0].Length > 8) && (Regex.IsMatch(serverAntwortStrings[0].Substring(0, 8), @"[0-9][0-9]-[0-9][0-9]-[0-9][0-9]")))
            {
                return ServerAntwortTyp.MSWindows;
            }
            else if(serverAntwortStrings[0].StartsWith("total"))
            {
                return ServerAntwortTyp.ExtendedUnix;
            }
            else
            {
                this.debug.AddMessage("Die Serverantwort konnte nicht verifiziert werden, da sie nicht den üblichen Unix oder MSWindows-Formaten entspricht!\nSollten sie einen Proxy-Server verwenden, kann das Problem eventuell dadurch behoben werden, dass sie diesen deaktivieren oder umgehen.");

                // The message box appears only with a debugger attached; otherwise the problem is
                // only logged.
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    MessageBox.Show("Die Serverantwort konnte nicht verifiziert werden, da sie nicht den üblichen Unix oder MSWindows-Formaten entspricht!\nWenn sie einen Proxy-Server verwenden, deaktivieren sie diesen und versuchen sie es bitte erneut.\nIn Klasse 'FTPDirectory' \nMethode: 'FindPossibleServerType(string[] serverAntwortStrings)'");
                }
                return ServerAntwortTyp.Unknown;
            }
        }
        /// <summary>
        /// Wandelt String in UnixFormat in eine Datei-Collectionselement um.
        /// </summary>
        /// <param name="unixFileString"></param>
        /// <returns></returns>
        private cFTPDirectory.DateiAttributes ParseUnixFileString(string unixFileString)
        {
            char[] deliminator = { ' ' };
            // Fields are split on spaces with empty entries removed, so "-rw------- 1 owner group
            // 53 Aug 08 1998 file1.txt" yields indices 0 to 8.
            string[] items = unixFileString.Split(deliminator, StringSplitOptions.RemoveEmptyEntries);
            cFTPDirectory.DateiAttributes tmpFile = new cFTPDirectory.DateiAttributes();

            try
            {
                tmpFile.permissionFlags = items[0];
                tmpFile.linkCount = items[1];
                tmpFile.owner = items[2];
                tmpFile.group = items[3];
                tmpFile.size = items[4];
                tmpFile.month = items[5];
                tmpFile.day = items[6];

                // The eighth field is either a time such as "15:25", in which case the year is
                // taken as the current year, or a year such as "1998", in which case the time is
                // "unknown".
                if (Regex.IsMatch(items[7], "([1][0-9]|[0-2][0-4])(:)[0-5][0-9]"))
                {
                    tmpFile.time = items[7];
                    tmpFile.year = DateTime.Now.Year.ToString();
                }
                else
                {
                    tmpFile.year = items[7];
                    tmpFile.time = "unknown";
                }

                // Fields after the ninth are joined back with single spaces, so a name like "my
                // file.txt" survives the split; runs of several spaces collapse to one.
                if (items.Length > 9)
                {
                    for (int i = 9; i < items.Length; i++)
                    {
                        items[8] += " " + items[i];
                    }
                }

                tmpFile.name = items[8].Replace("\r", "");

                // Any 'd' in the flags marks the entry as a directory.
                if (tmpFile.permissionFlags.Contains("d"))
                {
                    tmpFile.isDirectory = true;
                }
                else tmpFile.isDirectory = false;

                tmpFile.relativePath = this.requestUri.ToString().Replace("ftp://","");
                tmpFile.relativePath = tmpFile.relativePath.Replace(this.requestUri.Authority, "");
                if (tmpFile.isDirectory) { tmpFile.relativePath = tmpFile.relativePath + tmpFile.name + "/"; }

                if (tmpFile.isDirectory)
                {
                    tmpFile.absolutePath = this.requestUri.ToString() + tmpFile.name + "/";
                }
                else
                {
                    tmpFile.absolutePath = this.requestUri.ToString() + tmpFile.name;
                }

                return tmpFile;
            }
            catch (IndexOutOfRangeException exc)
            {
                this.debug.AddException(exc);
                this.debug.AddMessage("Ein Verzeichnis/Datei-Eintrag konnte nicht gelesen werden! Die Antwort des Servers '" + this.requestUri.Host + "' entspricht nicht den üblichen UNIX-Konventionen!");

                tmpFile.permissionFlags = "";
                tmpFile.linkCount = "";
                tmpFile.owner = "";
                tmpFile.group = "";
                tmpFile.size = "";
                tmpFile.month = "";
                tmpFile.day = "";
                tmpFile.time = "";
                tmpFile.name = "";
                tmpFile.absolutePath = "";
                tmpFile.relativePath = "";

                return tmpFile;
            }
        }
        /// <summary>
        /// Wandelt String im MSWindowsFormat in eine Datei-Collectionselement um.
        /// </summary>
        /// <param name="unixFileString"></param>
        /// <returns></returns>
        private cFTPDirectory.DateiAttributes ParseWindowsFileString(string unixFileString)
        {
            char[] deliminator = { ' ' };
            // A line such as "09-10-01 11:10AM <DIR> images" splits into date, time, "<DIR>" or
            // size, and name.
            string[] items = unixFileString.Split(deliminator, StringSplitOptions.RemoveEmptyEntries);
            cFTPDirectory.DateiAttributes tmpFile = new cFTPDirectory.DateiAttributes();
            try
            {
                if (items[2] == "<DIR>")
                {
                    tmpFile.isDirectory = true;
                }
                else
                {
                    tmpFile.isDirectory = false;
                    tmpFile.size = items[2];
                }

                // The whole date field is stored in day; month and year stay unset.
                tmpFile.day = items[0];
                tmpFile.time = items[1];
                // The fourth field becomes the name.
                tmpFile.name = items[3].Replace("\r","");


                tmpFile.relativePath = this.requestUri.ToString().Replace("ftp://", "");
                tmpFile.relativePath = tmpFile.relativePath.Replace(this.requestUri.Authority, "");
                if (tmpFile.isDirectory) { tmpFile.relativePath = tmpFile.relativePath + tmpFile.name + "/"; }

                if (tmpFile.isDirectory)
                {
                    // Directories get a slash between the request URI and the name; files are
                    // appended directly.
                    tmpFile.absolutePath = this.requestUri.ToString() + "/" + tmpFile.name + "/";
                }
                else
                {
                    tmpFile.absolutePath = this.requestUri.ToString() + tmpFile.name;
                }
                return tmpFile;
            }
            catch (IndexOutOfRangeException exc)
            {
                this.debug.AddException(exc);
                this.debug.AddMessage("Ein Verzeichnis/Datei-Eintrag konnte nicht gelesen werden! Die Antwort des Servers '" + this.requestUri.Host + "' entspricht nicht den üblichen UNIX-Konventionen!");

                tmpFile.permissionFlags = "";
                tmpFile.linkCount = "";
                tmpFile.owner = "";
                tmpFile.group = "";
                tmpFile.size = "";
                tmpFile.month = "";
                tmpFile.day = "";
                tmpFile.time = "";
                tmpFile.name = "";
                tmpFile.absolutePath = "";
                tmpFile.relativePath = "";

                return tmpFile;
            }
        }


        /// <summary>
        /// Setzt den aktuellen FtpRequest auf den angegebenen Wert.
        /// </summary>
        /// <param name="requestMethod"></param>
        private void SetRequestBasics(string requestMethod)
        {
            try
            {
                // A new request is created for every operation and stored in the request field for
                // the caller's GetResponse.
                this.request = (FtpWebRequest)WebRequest.Create(this.requestUri);
                this.request.Method = requestMethod;
                this.request.Credentials = this.userAndPassword;
                this.request.UsePassive = this.usePassiveMode;
                this.request.Timeout = this.timeOut;
                // KeepAlive false closes the control connection after each response, so no session
                // state such as a changed directory carries over to the next request.
                this.request.KeepAlive = false;

                // A configured proxy is set first, but bypassProxy overrides it below; with no
                // proxy and bypassProxy false, the request keeps its default proxy.
                if (this.proxy != null)
                {
                    this.request.Proxy = this.proxy;
                }
                if (this.bypassProxy)
                {
                    // A null proxy makes the request connect directly.
                    this.request.Proxy = null;
                }
            }
            catch (InvalidOperationException ex)
            {
                int exId = this.debug.AddException(ex);
                this.debug.AddMessage("Es konnte keine Verbindung zum Server '" + this.requestUri.Host + "' hergestellt werden! Das Verzeichnis konnte nicht gelesen werden! Exception-Id: " + exId);
            }
        }


        /// <summary>
        /// Löst das ConnectionInterrupted-Event aus.
        /// </summary>
        /// <param name="message"></param>
        private void ConnectionInterrupt(string message)
        {
            // With no subscribers the message is discarded.
            if (this.OnConnectionInterrupted != null)
            {
                this.OnConnectionInterrupted(message);
            }
        }

        #endregion

        #region Helper Struct&Enum

        /// <summary>
        /// One parsed listing entry with every field kept as the raw text from the listing; Windows
        /// entries leave permissionFlags, linkCount, owner and group unset.
        /// </summary>
        public struct DateiAttributes
        {
            public bool isDirectory;
            public string permissionFlags;
            public string linkCount;
            public string owner;
            public string group;
            public string size;
            public string month;
            public string day;
            public string year;
            public string time;
            public string name;
            public string absolutePath;
            public string relativePath;
        }


        /// <summary>
        /// ExtendedUnix is a Unix listing that starts with a "total" line.
        /// </summary>
        enum ServerAntwortTyp
        {
            Unknown, UNIX, ExtendedUnix, MSWindows
        }
        #endregion

        #region Helper Class
        /// <summary>
        /// Orders DateiAttributes by the number of '/'-separated parts of absolutePath, used to
        /// remove deeper directories before their parents.
        /// </summary>
        class CompareByPathLength : IComparer
        {
            private SortOrder sortOrder;
            public SortOrder SortierOrdnung
            {
                get { return this.sortOrder; }
                set { this.sortOrder = value; }
            }

            //Implement IComparer's Compare method
            public int Compare(Object first, Object second)
            {
                cFTPDirectory.DateiAttributes firstDate = (cFTPDirectory.DateiAttributes)first;
                cFTPDirectory.DateiAttributes secondDate = (cFTPDirectory.DateiAttributes)second;

                int anzStellenErstString = firstDate.absolutePath.Split('/').Length;
                int anzStellenZweiterString = secondDate.absolutePath.Split('/').Length;

                // Ascending puts shallower paths first; any other SortOrder value, including None,
                // puts deeper paths first.
                if (this.sortOrder.Equals(SortOrder.Ascending))
                {
                    if (anzStellenErstString > anzStellenZweiterString)
                    {
                        return 1;
                    }
                    else if (anzStellenErstString < anzStellenZweiterString)
                    {
                        return -1;
                    }
                    else return 0;
                }
                else
                {
                    if (anzStellenErstString < anzStellenZweiterString)
                    {
                        return 1;
                    }
                    else if (anzStellenErstString > anzStellenZweiterString)
                    {
                        return -1;
                    }
                    else return 0;
                }
            }
        }
        #endregion
    }
}
