using System;
using System.Collections.Generic;
using System.IO;

namespace GalmeVio.Framework.General.Kommunikation
{
    /// <summary>
    /// Interface für Funktionen zum Kommunizieren mittels WebDAV
    /// </summary>
    public interface NiWebDAV
    {
        /// <summary>
        /// Credentials used for every WebDAV call below.
        /// </summary>
        string BenutzerName { get; set; }
        /// <summary>
        /// Must be set together with BenutzerName before any call is made.
        /// </summary>
        string Passwort { get; set; }

        /// <summary>
        /// Every WebDAV method takes a full address instead of using a current directory.
        /// </summary>
        List<String> DateienAuflisten(string pAdresse);
        /// <summary>
        /// Returns only the names that match the pattern.
        /// </summary>
        List<String> DateienAuflisten(string pAdresse, string pDateiNamenMuster);
        /// <summary>
        /// Deletes the file found at the address.
        /// </summary>
        void DateiLoeschen(string pAdresse);
        /// <summary>
        /// Both arguments are full addresses.
        /// </summary>
        void DateiUmbenennen(string pAdresseAlt, string pAdresseNeu);
        /// <summary>
        /// Uploads a local file to the address.
        /// </summary>
        void UploadDatei(string pAdresse, string pDateiPfadLokal);
        /// <summary>
        /// Uploads the contents of the stream directly, without a local file.
        /// </summary>
        void UploadDateiDirekt(string pAdresse, Stream pDatei);
        /// <summary>
        /// Saves the file at the address to the local path.
        /// </summary>
        void DownloadDatei(string pAdresse, string pPfad);
        /// <summary>
        /// Passed by ref, so the implementation may assign a new stream to the caller's variable.
        /// </summary>
        void DownloadDatei(string pAdresse, ref Stream pDateiStream);
        /// <summary>
        /// Creates the folder at the address.
        /// </summary>
        void VerzeichnisErstellen(string pAdresse);
        /// <summary>
        /// Removes the folder at the address.
        /// </summary>
        void VerzeichnisLoeschen(string pAdresse);
        /// <summary>
        /// Gibt die Namen der Verzeichnisse im aktuellen Verzeichnis als 
        /// Stringliste zurück
        /// </summary>
        /// <returns></returns>
        List<string> VerzeichnisseAuflisten();
    }
}
