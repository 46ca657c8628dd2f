using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using BytesRoad.Diag;
using BytesRoad.Net.Ftp;
using GalmeVio.Framework.General.Exceptions;
using System.Text.RegularExpressions;

namespace GalmeVio.Framework.General.Kommunikation
{
    /// <summary>
    /// FTP-Klasse für den Austausch von Dateien
    /// </summary>
    public class NcFTP : NiFTP
    {
        /// <summary>
        /// Wird nur einmal initialisiert !!!
        /// </summary>
        private static bool mTraceListenerInitialisiert = false;

        private FtpClient mFtpClient;

        /// <summary>
        /// Gets the FtpClient
        /// </summary>
        public FtpClient FtpClient {
            get
            { 
                // Created lazily on first access, and the same client is reused for connection,
                // directory state and all commands of this instance.
                if (mFtpClient == null)
                {
                    mFtpClient = new FtpClient();
                }
                return mFtpClient; 
            }
        }

        /// <summary>
        /// Timeout für die FTP-Aktionen
        /// </summary>
        private int mTimeOut = 100000;

        /// <summary>
        /// Definiert den aktuell verwendeten Port
        /// </summary>
        private int mPort = 21;

        /// <summary>
        /// Aktiv oder Passivmodus
        /// </summary>
        private bool mPassivModus = true;

        /// <summary>
        /// Verbindung zum FTP-Server aufnehmen
        /// </summary>
        public NcFTP()
        {
            // Runs on every construction, but the static flag limits the setup to the first call.
            SetupTraceListener();
        }

        /// <summary>
        /// Sets up the tracing system
        /// </summary>
        private static void SetupTraceListener()
        {
            if (mTraceListenerInitialisiert == false)
            {
                // The trace file lies next to the main executable, not in the current directory.
                string lTraceFilePath = ConstructFileName("NSTrace_dCS.txt");
                // The listener is attached, but with the level Off nothing is traced until the
                // level is raised elsewhere.
                NSTraceOptions.Level = TraceLevel.Off;
                System.Diagnostics.TextWriterTraceListener lTraceListener = new TextWriterTraceListener(lTraceFilePath);
                NSTraceOptions.Listeners.Add(lTraceListener);
                NSTraceOptions.AutoFlush = true;

                mTraceListenerInitialisiert = true;
            }
        }

        /// <summary>
        /// Constructs a file name.
        /// Note: Current directory is not used as it isn't safe when dCS is
        /// used as a control
        /// </summary>
        /// <param name="fileName">Name of the file to construct a path for</param>
        /// <returns>Path to the log file</returns>
        private static string ConstructFileName(string fileName)
        {
            // Fallback relative to the current directory, used when the process module cannot be
            // read.
            string path = ".\\" + fileName;

            try
            {
                Process lCurrentProcess = Process.GetCurrentProcess();
                ProcessModule lMainModule = lCurrentProcess.MainModule;
                
                string lManinModulePath = Path.GetDirectoryName(lMainModule.FileName);

                // Makes sure a separator sits between folder and file name, e.g. "C:\App" plus
                // "x.txt" gives "C:\App\x.txt".
                if (lManinModulePath.EndsWith("\\") == false && lManinModulePath.EndsWith("/") == false)
                {
                    lManinModulePath = lManinModulePath + "\\";
                }

                path = lManinModulePath + fileName;
            }
            catch (Exception ex)
            {
                // Use ./" in case of any exceptions
                Console.WriteLine("Warning: Can't construct the file path: {0}", ex.ToString());
            }
            return path;
        }

        /// <summary>
        /// Verbindet zu einem FTP-Server
        /// </summary>
        /// <param name="pServer">Servername</param>
        /// <param name="pBenutzerName">Benutzername</param>
        /// <param name="pPasswort">Passwort</param>
        public void Verbinden(string pServer, string pBenutzerName, string pPasswort)
        {
            // Uses the port stored by the last four-argument call, or 21 when none was made.
            Verbinden(pServer, mPort, pBenutzerName, pPasswort);
        }
        
        /// <summary>
        /// Verbindet zu einem FTP-Server
        /// </summary>
        /// <param name="pServer">Servername</param>
        /// <param name="pPort">Port</param>
        /// <param name="pBenutzerName">Benutzername</param>
        /// <param name="pPasswort">Passwort</param>
        public void Verbinden(string pServer, int pPort, string pBenutzerName, string pPasswort)
        {
            try
            {
                // Stored before connecting, so later three-argument calls reuse this port even
                // when the connection attempt fails.
                mPort = pPort;

                // An existing connection is kept as it is; server, port and login passed here are
                // then ignored.
                if (this.FtpClient.IsConnected == false)
                {
                    // Passive mode has to be set before Connect, because it governs the data
                    // connections that follow.
                    this.FtpClient.PassiveMode = mPassivModus;
                    this.FtpClient.Connect(mTimeOut, pServer, pPort);
                    this.FtpClient.Login(mTimeOut, pBenutzerName, pPasswort);
                }
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Verbindung zum FTP-Server trennen
        /// </summary>
        public void VerbindungBeenden()
        {
            try
            {
                // Disconnecting an unconnected client is skipped, so this can be called more than
                // once.
                if (this.FtpClient.IsConnected == true)
                {
                    this.FtpClient.Disconnect(mTimeOut);
                }
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Dateien auflisten
        /// </summary>
        /// <returns>Liste von Dateien</returns>
        public List<string> DateienAuflisten()
        {
            try
            {
                List<string> lDateien = new List<string>();
                // Lists the server's current working directory, which earlier VerzeichnisWechseln
                // calls can have changed.
                FtpItem[] lItemListe = this.FtpClient.GetDirectoryList(mTimeOut);

                if (lItemListe != null && lItemListe.Length > 0)
                {
                    foreach (FtpItem lIFtpItem in lItemListe)
                    {
                        // Directories and other item types are left out; VerzeichnisseAuflisten
                        // returns the directories.
                        if (lIFtpItem.ItemType == FtpItemType.File)
                        {
                            lDateien.Add(lIFtpItem.Name);
                        }
                    }
                }
                return lDateien;
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
                return new List<string>();
            }
        }

        /// <summary>
        /// Gibt eine Liste von Dateien auf dem FTP-Server aus
        /// </summary>
        /// <returns>Eine Liste von Dateien (NiFTPDatei)</returns>
        public List<NiFTPDatei> DateienInformationenAuflisten()
        {
            try
            {
                List<NiFTPDatei> lDateien = new List<NiFTPDatei>();
                FtpItem[] lItemListe = this.FtpClient.GetDirectoryList(mTimeOut);

                if (lItemListe != null && lItemListe.Length > 0)
                {
                    foreach (FtpItem lIFtpItem in lItemListe)
                    {
                        if (lIFtpItem.ItemType == FtpItemType.File)
                        {
                            NcFTPDatei lDatei = new NcFTPDatei();
                            lDatei.Name = lIFtpItem.Name;
                            // Takes the date exactly as the library parsed it from the listing.
                            lDatei.GeaendertAmDatum = lIFtpItem.Date;
                            lDateien.Add(lDatei);
                        }
                    }
                }
                return lDateien;
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
                return new List<NiFTPDatei>();
            }
        }

        /// <summary>
        /// Gibt eine Liste von Dateien auf dem FTP-Server aus, die dem Muster entsprechen
        /// </summary>
        /// <param name="pDateiNamenMuster">Dateinamenmuster</param>
        /// <returns>Eine Liste von Dateien (NiFTPDatei), die dem Muster entsprechen</returns>
        public List<NiFTPDatei> DateienInformationenAuflisten(string pDateiNamenMuster)
        {
            List<NiFTPDatei> lAlleDateien = DateienInformationenAuflisten();      // Alle Dateien im Verzeichnis auflisten
            List<NiFTPDatei> lRueckgabe = new List<NiFTPDatei>();

            string lMuster;
            foreach (NiFTPDatei lDatei in lAlleDateien)
            {
                // Same wildcard rule as in the string overload: only "*" is translated, so
                // "a*.txt" becomes "\Aa.*\.txt\Z".
                lMuster = "\\A" + Regex.Escape(pDateiNamenMuster).Replace("\\*", ".*") + "\\Z";

                if (Regex.IsMatch(lDatei.Name, lMuster))
                {
                    lRueckgabe.Add(lDatei);
                }
            }
            return lRueckgabe;
        }

        /// <summary>
        /// Liste von Dateien auf dem FTP-Host, die mit dem Wildcard zusammen passen
        /// </summary>
        /// <param name="pDateiNamenMuster">Dateinamenmuster</param>
        /// <returns>Liste von Dateien, die auf dem FTP-Host liegen</returns>
        public List<string> DateienAuflisten(string pDateiNamenMuster)
        {
            List<string> lAlleDateien = DateienAuflisten();      // Alle Dateien im Verzeichnis auflisten
            List<string> lRueckgabe = new List<string>();
            
            string lMuster;
            foreach (string item in lAlleDateien)
            {
                // Matching is case-sensitive, so "*.TXT" does not find "a.txt".
                lMuster = "\\A" + Regex.Escape(pDateiNamenMuster).Replace("\\*", ".*") + "\\Z";

                if (Regex.IsMatch(item, lMuster))
                {
                    lRueckgabe.Add(item);
                }
            }
            return lRueckgabe;
        }

        /// <summary>
        /// Dateien in einem bestimmten Verzeichnis auflisten
        /// </summary>
        /// <param name="pVerzeichnis">Verzeichnissubpfad. Leerstring ist Root</param>
        /// <param name="pDateiNamenMuster">Dateinamenmuster</param>
        /// <returns>Liste von Dateien</returns>
        public List<string> DateienAuflisten(string pVerzeichnis, string pDateiNamenMuster)
        {
            // The directory change stays in force, so later calls without a directory also work in
            // this folder.
            VerzeichnisWechseln(pVerzeichnis);
            return DateienAuflisten(pDateiNamenMuster);
        }

        /// <summary>
        /// Löscht ein Verzeichnis auf dem Remote-Host
        /// </summary>
        /// <param name="pVerzeichnis">Verzeichnis (relative Adresse zum FTP-Root-Home-Verzeichnis)</param>
        public void OrdnerLoeschen(string pVerzeichnis)
        {
            try
            {
                this.FtpClient.DeleteDirectory(mTimeOut, pVerzeichnis);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Löscht ein Datei auf dem Remote-Host
        /// </summary>
        /// <param name="pDateiName">Dateiname (ohne Verzeichnis)</param>
        public void DateiLoeschen(string pDateiName)
        {
            try
            {
                this.FtpClient.DeleteFile(mTimeOut, pDateiName);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Benennt eine Datei auf dem Remote-Host um
        /// </summary>
        /// <param name="pDateiNameAlt">Dateiname, der umbenannt werden soll</param>
        /// <param name="pDtaieNameNeu">Dateiname, der umbenannt werden soll</param>
        public void DateiUmbenennen(string pDateiNameAlt, string pDtaieNameNeu)
        {
            try{
                this.FtpClient.RenameFile(mTimeOut, pDateiNameAlt, pDtaieNameNeu);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Uploaded eine Datei dirket vom Pfad auf den Host
        /// </summary>
        /// <param name="pDateiPfadLokal">Geht auf eine geladene Datei und läd diese auf den Server</param>
        public void UploadDatei(string pDateiPfadLokal)
        {
            try
            {
                FileInfo lFileInfo = new FileInfo(pDateiPfadLokal);
                // The remote name is only the local file name, and the file goes into the current
                // remote directory, e.g. "C:\x\a.txt" is stored as "a.txt".
                this.FtpClient.PutFile(mTimeOut, lFileInfo.Name, pDateiPfadLokal);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Läd eine Datei in ein gewisses Verzeichnis auf den Server
        /// </summary>
        /// <param name="pVerzeichnis">Verzeichnis</param>
        /// <param name="pDateiPfadLokal">Datei</param>
        public void UploadDatei(string pVerzeichnis, string pDateiPfadLokal)
        {
            VerzeichnisWechseln(pVerzeichnis);
            UploadDatei(pDateiPfadLokal);
        }

        /// <summary>
        /// Läd eine Datei in ein gewisses Verzeichnis auf den Server
        /// </summary>
        /// <param name="pDateiPfadLokal">Dateipfad, der g0roßgeschrieben wird</param>
        /// <param name="pDateiInhalt">Datreiinhalt in einem Byte-Array</param>
        public void UploadDatei(string pDateiPfadLokal, byte[] pDateiInhalt)
        {
            try
            {
                FileInfo lFileInfo = new FileInfo(pDateiPfadLokal);
                // The path is used only for its file name; the content comes from the byte array,
                // and the local file need not exist.
                this.FtpClient.PutFile(mTimeOut, lFileInfo.Name, pDateiInhalt, 0, pDateiInhalt.Length);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Läd eine Datei von dem Root-Verzeichnis des Benutzers runter
        /// </summary>
        /// <param name="pDateiname">Dateiname der geladen werden soll (Nur Dateiname ohne Verzeichnis</param>
        /// <param name="pVerzeichnisLokal">Zielverzeichnis auf dem Client</param>
        /// <returns>Pfad der heruntergeladenen Datei (kompletter Pfad)</returns>
        public string DownloadDatei(string pDateiname, string pVerzeichnisLokal)
        {
            try
            {
                // If pDateiname is rooted, Path.Combine returns it unchanged, which the check
                // below rejects when it is outside the target folder.
                string lZielPfad = Path.Combine(pVerzeichnisLokal, pDateiname);
                // Checked before any transfer, so a server-supplied name like "..\x.exe" cannot
                // write outside pVerzeichnisLokal.
                ZielPfadPruefen(pVerzeichnisLokal, lZielPfad);

                this.FtpClient.GetFile(mTimeOut, lZielPfad, pDateiname);
                return lZielPfad;
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
                return string.Empty;
            }
        }

        /// <summary>
        /// Prüft, ob der Zielpfad innerhalb des lokalen Zielverzeichnisses liegt
        /// </summary>
        /// <param name="pVerzeichnisLokal">Zielverzeichnis auf dem Client</param>
        /// <param name="pZielPfad">Zielpfad der Datei</param>
        private static void ZielPfadPruefen(string pVerzeichnisLokal, string pZielPfad)
        {
            // An empty or null target stands for the current directory.
            string lBasis = Path.GetFullPath(string.IsNullOrEmpty(pVerzeichnisLokal) ? "." : pVerzeichnisLokal);
            if (lBasis.EndsWith(Path.DirectorySeparatorChar.ToString()) == false)
            {
                // The trailing separator keeps "C:\data2\x" from passing as being inside
                // "C:\data".
                lBasis = lBasis + Path.DirectorySeparatorChar;
            }
            // GetFullPath resolves ".." parts, e.g. "C:\data\..\win\x" becomes "C:\win\x" and
            // fails the prefix test.
            string lZiel = Path.GetFullPath(Path.Combine(lBasis, pZielPfad));
            if (lZiel.StartsWith(lBasis, StringComparison.OrdinalIgnoreCase) == false)
            {
                throw new IOException(string.Format("Der Dateipfad liegt außerhalb des Zielverzeichnisses: {0}", pZielPfad));
            }
        }

        /// <summary>
        /// Läd eine Datei in einem bestimmten Verzeichnis auf dem FTP-Server runter
        /// </summary>
        /// <param name="pVerzeichnis">Verzeichnis auf dem FTP-Server</param>
        /// <param name="pDateiname">Dateiname (ohne Verzeichnis)</param>
        /// <param name="pVerzeichnisLokal">Zielverzeichnis auf dem Client</param>
        /// <returns>Pfad der heruntergeladenen Datei (kompletter Pfad)</returns>
        public string DownloadDatei(string pVerzeichnis, string pDateiname, string pVerzeichnisLokal)
        {
            VerzeichnisWechseln(pVerzeichnis);
            return DownloadDatei(pDateiname, pVerzeichnisLokal);
        }

        /// <summary>
        /// Dateien mit bestimmter Musterdefinition im Root-Verzeichnis auf dem FTP-Server
        /// </summary>
        /// <param name="pDateiNamenMuster">Dateimuster</param>
        /// <param name="pVerzeichnisLokal">Zielverzeichnis auf dem Client</param>
        /// <returns>Liste von Dateien, die geladen wurden</returns>
        public List<string> DownloadDateien(string pDateiNamenMuster, string pVerzeichnisLokal)
        {
            List<string> lDateiListe = DateienAuflisten(pDateiNamenMuster);
            List<string> lRueckgabe = new List<string>();
            foreach (string item in lDateiListe)
            {
                // A failed download throws and stops the loop; files already downloaded stay on
                // disk.
                lRueckgabe.Add(DownloadDatei(item, pVerzeichnisLokal));
            }
            return lRueckgabe;
        }

        /// <summary>
        /// Dateien mit bestimmter Musterdefinition in einem FTP-Verzeichnis runterladen
        /// </summary>
        /// <param name="pVerzeichnis">Verzeichnisadresse auf dem FTP-Server</param>
        /// <param name="pDateiNamenMuster">Dateimuster</param>
        /// <param name="pVerzeichnisLokal">Zielverzeichnis auf dem Client</param>
        /// <returns>Liste von Dateien, die geladen wurden</returns>
        public List<string> DownloadDateien(string pVerzeichnis, string pDateiNamenMuster, string pVerzeichnisLokal)
        {
            VerzeichnisWechseln(pVerzeichnis);
            return DownloadDateien(pDateiNamenMuster, pVerzeichnisLokal);
        }

        /// <summary>
        /// Erstellt ein Verzeichnis auf dem Remote-Host
        /// </summary>
        /// <param name="pVerzeichnis">Verzeichnis (relative Adresse zum FTP-Root-Home-Verzeichnis)</param>
        public void VerzeichnisErstellen(string pVerzeichnis)
        {
            try
            {
                this.FtpClient.CreateDirectory(mTimeOut, pVerzeichnis);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Verzeichnis wechseln
        /// </summary>
        /// <param name="pVerzeichnis">Verzeichnis</param>
        public void VerzeichnisWechseln(string pVerzeichnis)
        {
            try
            {
                // An empty or null directory leaves the current working directory unchanged.
                if(string.IsNullOrEmpty(pVerzeichnis) == false)
                {
                    this.FtpClient.ChangeDirectory(mTimeOut, pVerzeichnis);
                }
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Löscht ein Verzeichnis auf dem Remote-Host
        /// </summary>
        /// <param name="pVerzeichnis">Verzeichnis (relative Adresse zum FTP-Root-Home-Verzeichnis)</param>
        public void VerzeichnisLoeschen(string pVerzeichnis)
        {
            try
            {
                this.FtpClient.DeleteDirectory(mTimeOut, pVerzeichnis);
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
                List<string> lVerzeichnisListe = new List<string>();
                FtpItem[] lItemListe = this.FtpClient.GetDirectoryList(mTimeOut);

                if (lItemListe != null && lItemListe.Length > 0)
                {
                    foreach (FtpItem lIFtpItem in lItemListe)
                    {
                        if (lIFtpItem.ItemType == FtpItemType.Directory)
                        {
                            lVerzeichnisListe.Add(lIFtpItem.Name);
                        }
                    }
                }
                return lVerzeichnisListe;
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
                return new List<string>();
            }
        }

        /// <summary>
        /// Rechte anpassen
        /// </summary>
        /// <param name="pDateiOderVerzeichnis">Datei/Verzeichnis-Adresse, die geändert werden soll</param>
        /// <param name="pRecht">Ordnader-/Dateirechte als Octalangabe (644, 755...)</param>
        public void RechteAnpassen(string pDateiOderVerzeichnis, int pRecht)
        {
            try
            {
                // SITE CHMOD
                string lSichererName = (pDateiOderVerzeichnis ?? string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty);
                // pRecht is written in decimal digits, so passing 755 sends "755", which the
                // server reads as the octal mode.
                string lKommando = string.Format("SITE CHMOD {0} {1}", pRecht, lSichererName);
                this.FtpClient.SendCommand(mTimeOut, lKommando);
            }
            catch(Exception lEx)
            {
                ExceptionsBehandeln(lEx);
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
                if (lFtpEx.Response != null)
                {
                    throw new NexFTPException(string.Format("{0}: {1}", pEx.Message, lFtpEx.Response.RawString), pEx);
                }
                else
                {
                    throw new NexFTPException(lFtpEx.Message, pEx);
                }
            }
            throw new NexFTPException(pEx.Message, pEx);
        }
    }
}
