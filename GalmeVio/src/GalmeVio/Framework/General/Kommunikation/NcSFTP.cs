/*
 * Wraps an SSH.NET SftpClient behind the NiSFTP and NiFTP interfaces so callers can connect with a
 * password, a private key or both, then list, transfer, rename and delete files and folders on the
 * server. The single client field is created by Verbinden and shared by every later call. Most
 * operations check that field first and throw a NexException when Verbinden has not yet created
 * the client. Remote operations work relative to the server's current directory. The overloads
 * that take a directory first call VerzeichnisWechseln, and that change stays in effect for later
 * calls. Caught exceptions are passed to ExceptionsBehandeln, which rethrows them as
 * NexFTPException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BytesRoad.Net.Ftp;
using GalmeVio.Framework.General.Exceptions;
using Renci.SshNet;
using Renci.SshNet.Sftp;

namespace GalmeVio.Framework.General.Kommunikation
{
    public class NcSFTP : NiSFTP, NiFTP
    {
        /// <summary>
        /// Stays null until Verbinden builds a client; the null checks in the operations test only
        /// this, not whether the connection is open.
        /// </summary>
        private Renci.SshNet.SftpClient mSFtpClient;
        /// <summary>
        /// Default SSH port used by the three-argument Verbinden; each Verbinden with an explicit
        /// port overwrites it, so a later three-argument call reuses the last port given.
        /// </summary>
        private int mPort = 22;

        /// <summary>
        /// Konstruktor der FTP-Klasse.
        /// </summary>
        public NcSFTP()
        {
        }

        public void Verbinden(string pServer, string pBenutzerName, string pPasswort)
        {
            Verbinden(pServer, mPort, pBenutzerName, pPasswort);
        }

        public void Verbinden(string pServer, int pPort, string pBenutzerName, string pPasswort)
        {
            // Passing no key path leaves only password authentication, so an empty password here
            // ends in the "neither set" branch and an exception.
            Verbinden(pServer, pPort, pBenutzerName, pPasswort, null);
        }

        public void Verbinden(string pServer, int pPort, string pBenutzerName, string pPasswort, string pPfadPrivateKey)
        {
            try
            {
                mPort = pPort;
                ConnectionInfo lVerbindungsInfo = null;

                // Picks the authentication methods from which inputs are non-empty: both gives
                // password plus key, only a key path gives key only, only a password gives
                // password only; e.g. password "" with a key path takes the second branch.
                if (!String.IsNullOrEmpty(pPasswort) && !String.IsNullOrEmpty(pPfadPrivateKey))
                    lVerbindungsInfo = new ConnectionInfo(pServer, pPort, pBenutzerName,
                        new PasswordAuthenticationMethod(pBenutzerName, pPasswort),
                        new PrivateKeyAuthenticationMethod(pBenutzerName, new PrivateKeyFile(pPfadPrivateKey)));
                else if (String.IsNullOrEmpty(pPasswort) && !String.IsNullOrEmpty(pPfadPrivateKey))
                    lVerbindungsInfo = new ConnectionInfo(pServer, pPort, pBenutzerName,
                        new PrivateKeyAuthenticationMethod(pBenutzerName, new PrivateKeyFile(pPfadPrivateKey)));
                else if (!String.IsNullOrEmpty(pPasswort) && String.IsNullOrEmpty(pPfadPrivateKey))
                    lVerbindungsInfo = new ConnectionInfo(pServer, pPort, pBenutzerName,
                        new PasswordAuthenticationMethod(pBenutzerName, pPasswort));
                else
                    throw new NexException("SFTP Passwort oder privater Schlüssel nicht gesetzt!");

                // The field is assigned before Connect, so if Connect fails the field still holds
                // an unconnected client and later null checks pass.
                mSFtpClient = new Renci.SshNet.SftpClient(lVerbindungsInfo);
                mSFtpClient.Connect();
            }
            catch (Exception lEx)
            {
                // The NexException for missing credentials also lands here and leaves as a
                // NexFTPException carrying the same message.
                ExceptionsBehandeln(lEx);
            }
        }

        public void VerbindungBeenden()
        {
            try
            {
                // Without a prior Verbinden, or after the connection has dropped, this does
                // nothing instead of failing.
                if (mSFtpClient != null && mSFtpClient.IsConnected)
                    mSFtpClient.Disconnect();
            }
            catch (Exception lEx)
            {
                ExceptionsBehandeln(lEx);
            }
        }

        public List<String> DateienAuflisten()
        {
            List<String> lDateien;

            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                lDateien = new List<String>();

                // "." is the server's current working directory, which VerzeichnisWechseln may
                // have changed; the null argument is the optional list callback.
                IEnumerable<SftpFile> lSftpDateien = mSFtpClient.ListDirectory(".", null);

                if (lSftpDateien != null)
                {
                    foreach (SftpFile lDateiInfo in lSftpDateien)
                    {
                        // Folders, including the "." and ".." entries, are skipped, so only file
                        // names are returned.
                        if (!lDateiInfo.IsDirectory)
                        {
                            lDateien.Add(lDateiInfo.Name);
                        }
                    }
                }
                return lDateien;
            }
            catch (Exception lEx)
            {
                ExceptionsBehandeln(lEx);
                return new List<String>();
            }
        }


        public List<NiFTPDatei> DateienInformationenAuflisten()
        {
            List<NiFTPDatei> lDateien;
            NcFTPDatei lDatei;

            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                lDateien = new List<NiFTPDatei>();

                IEnumerable<SftpFile> lSftpDateien = mSFtpClient.ListDirectory(".", null);

                if (lSftpDateien != null)
                {
                    foreach (SftpFile lDateiInfo in lSftpDateien)
                    {
                        if (!lDateiInfo.IsDirectory)
                        {
                            lDatei = new NcFTPDatei();

                            lDatei.Name = lDateiInfo.Name;
                            // Only name and last write time are copied into the result; other
                            // SftpFile attributes are dropped.
                            lDatei.GeaendertAmDatum = lDateiInfo.LastWriteTime;

                            lDateien.Add(lDatei);
                        }
                    }
                }
                return lDateien;
            }
            catch (Exception lEx)
            {
                ExceptionsBehandeln(lEx);
                return new List<NiFTPDatei>();
            }
        }

        /// <summary>
        /// Pattern supports only "*" as a wildcard; all other characters are matched literally.
        /// </summary>
        public List<NiFTPDatei> DateienInformationenAuflisten(String pDateiNamenMuster)
        {
            List<NiFTPDatei> lAlleDateien;
            List<NiFTPDatei> lNutzDateien = new List<NiFTPDatei>();
            String lMuster;

            // The full listing is fetched first and filtered locally, so the pattern never reaches
            // the server.
            lAlleDateien = DateienInformationenAuflisten();

            foreach (NiFTPDatei lDatei in lAlleDateien)
            {
                // Anchored with \A and \Z so the whole name must match, e.g. "*.xml" becomes
                // "\A.*\.xml\Z" and does not match "x.xml.bak".
                lMuster = @"\A" + System.Text.RegularExpressions.Regex.Escape(pDateiNamenMuster).Replace(@"\*", ".*") + @"\Z";

                if (System.Text.RegularExpressions.Regex.IsMatch(lDatei.Name, lMuster))
                {
                    lNutzDateien.Add(lDatei);
                }
            }

            return lNutzDateien;
        }


        public List<String> DateienAuflisten(string pDateiNamenMuster)
        {
            List<String> lAlleDateien;
            List<String> lNutzDateien = new List<String>();
            String lMuster;

            lAlleDateien = DateienAuflisten();

            foreach (String lDatei in lAlleDateien)
            {
                // Built the same way as in DateienInformationenAuflisten(String), so the two
                // overloads select the same names for a given pattern.
                lMuster = @"\A" + System.Text.RegularExpressions.Regex.Escape(pDateiNamenMuster).Replace(@"\*", ".*") + @"\Z";

                if (System.Text.RegularExpressions.Regex.IsMatch(lDatei, lMuster))
                {
                    lNutzDateien.Add(lDatei);
                }
            }

            return lNutzDateien;
        }

        public List<String> DateienAuflisten(string pVerzeichnis, string pDateiNamenMuster)
        {
            // The directory change persists after this returns; a null or empty pVerzeichnis keeps
            // the current directory.
            this.VerzeichnisWechseln(pVerzeichnis);
            return this.DateienAuflisten(pDateiNamenMuster);
        }

        public void OrdnerLoeschen(string pVerzeichnis)
        {
            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                this.mSFtpClient.DeleteDirectory(pVerzeichnis);
            }
            catch (Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);
            }
        }

        public void DateiLoeschen(string pDateiName)
        {
            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                // The name is resolved relative to the server's current directory unless it is an
                // absolute remote path.
                this.mSFtpClient.DeleteFile(pDateiName);
            }
            catch (Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);
            }
        }

        public void DateiUmbenennen(string pDateiNameAlt, string pDtaieNameNeu)
        {
            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                this.mSFtpClient.RenameFile(pDateiNameAlt, pDtaieNameNeu);
            }
            catch (Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);
            }
        }

        public void UploadDatei(string pDateiPfadLokal)
        {
            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                using (FileStream lStream = new FileStream(pDateiPfadLokal, FileMode.Open, FileAccess.Read))
                {
                    // Only the file-name part of the local path is used remotely, e.g. local
                    // "C:\out\a.txt" is stored as "a.txt" in the server's current directory.
                    this.mSFtpClient.UploadFile(lStream, new FileInfo(pDateiPfadLokal).Name, null);
                }
            }
            catch (System.Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);
            }
        }

        public void UploadDatei(string pVerzeichnis, string pDateiPfadLokal)
        {
            this.VerzeichnisWechseln(pVerzeichnis);
            this.UploadDatei(pDateiPfadLokal);
        }

        public void UploadDatei(string pDateiPfadLokal, byte[] pDateiInhalt)
        {
            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                using (Stream lStream = new MemoryStream(pDateiInhalt))
                {
                    // The content comes from memory; pDateiPfadLokal only supplies the remote
                    // name, and FileInfo does not require that file to exist locally.
                    this.mSFtpClient.UploadFile(lStream, new FileInfo(pDateiPfadLokal).Name, null);
                }
            }
            catch (System.Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);
            }
        }

        public String DownloadDatei(string pDateiname, string pVerzeichnisLokal)
        {
            String lNeuerDateiPfad;

            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                // If pDateiname is an absolute path, Path.Combine returns it unchanged, so the
                // check below is what keeps the target inside pVerzeichnisLokal.
                lNeuerDateiPfad = Path.Combine(pVerzeichnisLokal, pDateiname);

                // Names such as "..\x" or an absolute path elsewhere resolve outside the folder
                // and are rejected before any local file is created.
                if (!LiegtImVerzeichnis(pVerzeichnisLokal, lNeuerDateiPfad))
                    throw new NexException("Ungültiger Dateiname: " + pDateiname);

                // FileMode.Create truncates an existing local file of the same name; the file is
                // created before the download, so a failed transfer can leave it empty or partly
                // written.
                using (Stream lStream = new FileStream(lNeuerDateiPfad, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    this.mSFtpClient.DownloadFile(pDateiname, lStream, null);
                }

                return lNeuerDateiPfad;
            }
            catch (System.Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);

                return String.Empty;
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form and tests a prefix, ignoring case; an empty or null
        /// folder means the process's current directory.
        /// </summary>
        private static bool LiegtImVerzeichnis(string pVerzeichnis, string pPfad)
        {
            string lBasis = Path.GetFullPath(String.IsNullOrEmpty(pVerzeichnis) ? "." : pVerzeichnis);
            // The trailing separator keeps siblings with a shared prefix out, e.g. base "C:\data"
            // becomes "C:\data\", so "C:\data2\f" is rejected.
            if (!lBasis.EndsWith(Path.DirectorySeparatorChar.ToString()))
                lBasis += Path.DirectorySeparatorChar;
            return Path.GetFullPath(pPfad).StartsWith(lBasis, StringComparison.OrdinalIgnoreCase);
        }

        private static void CopyStream(Stream input, Stream output)
        {
            // Copies in 8 KiB chunks until Read returns 0; neither stream is rewound, flushed or
            // closed here.
            byte[] buffer = new byte[8 * 1024];
            int len;
            while ((len = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, len);
            }
        }

        public String DownloadDatei(String pVerzeichnis, string pDateiname, string pVerzeichnisLokal)
        {
            this.VerzeichnisWechseln(pVerzeichnis);
            return this.DownloadDatei(pDateiname, pVerzeichnisLokal);
        }

        public List<String> DownloadDateien(string pDateiNamenMuster, string pVerzeichnisLokal)
        {
            // The result list follows the order of the remote names; any failed download throws
            // out of the loop, and files already written stay on disk.
            List<String> lDateien = this.DateienAuflisten(pDateiNamenMuster); ;
            List<String> lDateienLokal = new List<String>();

            foreach (string lDatei in lDateien)
            {
                lDateienLokal.Add(this.DownloadDatei(lDatei, pVerzeichnisLokal));
            }

            return lDateienLokal;
        }

        public List<String> DownloadDateien(string pVerzeichnis, string pDateiNamenMuster, string pVerzeichnisLokal)
        {
            this.VerzeichnisWechseln(pVerzeichnis);
            return this.DownloadDateien(pDateiNamenMuster, pVerzeichnisLokal);
        }

        public void VerzeichnisErstellen(string pVerzeichnis)
        {
            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                this.mSFtpClient.CreateDirectory(pVerzeichnis);
            }
            catch (Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);
            }
        }

        public void VerzeichnisWechseln(string pVerzeichnis)
        {
            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                // Null or empty keeps the current directory, which is what lets the directory
                // overloads accept an empty folder and act in place.
                if (!String.IsNullOrEmpty(pVerzeichnis))
                    this.mSFtpClient.ChangeDirectory(pVerzeichnis);
            }
            catch (Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);
            }
        }

        public void VerzeichnisLoeschen(string pVerzeichnis)
        {
            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                // Unlike OrdnerLoeschen, an empty or null name is ignored instead of being sent to
                // the server.
                if (!String.IsNullOrEmpty(pVerzeichnis))
                    this.mSFtpClient.DeleteDirectory(pVerzeichnis);
            }
            catch (Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);
            }
        }

        public List<String> VerzeichnisseAuflisten()
        {
            List<String> lDateien;

            try
            {
                if (this.mSFtpClient == null)
                    throw new NexException("SFTP Verbindung nicht geöffnet!");

                lDateien = new List<String>();

                IEnumerable<SftpFile> lSftpDateien = mSFtpClient.ListDirectory(".", null);

                if (lSftpDateien != null)
                {
                    foreach (SftpFile lDateiInfo in lSftpDateien)
                    {
                        // The server lists "." and ".." as well; like NcFTP only real subfolders count.
                        if (lDateiInfo.IsDirectory && lDateiInfo.Name != "." && lDateiInfo.Name != "..")
                        {
                            lDateien.Add(lDateiInfo.Name);
                        }
                    }
                }

                return lDateien;
            }
            catch (Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);

                return new List<String>();
            }
        }

        /// <summary>
        /// pRecht is written with octal digits as for NcFTP, e.g. 644 gives rw-r--r-- (SSH.NET reads
        /// the decimal digits as the octal mode).
        /// </summary>
        public void RechteAnpassen(string pDateiOderVerzeichnis, int pRecht)
        {
            try
            {
                // Values above 32767 make Convert.ToInt16 throw OverflowException; without a prior
                // Verbinden the null client raises NullReferenceException; both are wrapped by the
                // catch.
                this.mSFtpClient.ChangePermissions(pDateiOderVerzeichnis, Convert.ToInt16(pRecht));
            }
            catch (Exception lEx)
            {
                this.ExceptionsBehandeln(lEx);
            }
        }

        /// <summary>
        /// Every branch throws, so callers never continue past this call. A FtpErrorException
        /// carrying a response gets the server's raw response text appended to its message, and the
        /// original exception is kept as the inner exception.
        /// </summary>
        private void ExceptionsBehandeln(Exception pEx)
        {
            if (pEx is FtpErrorException)
            {
                FtpErrorException lFtpEx = pEx as FtpErrorException;

                if (lFtpEx.Response != null)
                    throw new NexFTPException(String.Format("{0}: {1}", pEx.Message, lFtpEx.Response.RawString), pEx);
                else
                    throw new NexFTPException(lFtpEx.Message, pEx);
            }
            else
                throw new NexFTPException(pEx.Message, pEx);
        }
    }
}
