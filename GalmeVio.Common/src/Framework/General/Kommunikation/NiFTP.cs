using System;
using System.Collections.Generic;


namespace GalmeVio.Framework.General.Kommunikation
{
    /// <summary>
    /// Interface für Funktionen zum Kommunizieren mittels FTP
    /// </summary>
    public interface NiFTP
    {
        /// <summary>
        /// Listet alle Dateien im aktuellen Verzeichnis auf
        /// </summary>
        /// <returns></returns>
        List<String> DateienAuflisten();
        /// <summary>
        /// Listet alle Daten im aktuellen Verzeichnis auf
        /// </summary>
        /// <returns></returns>
        List<NiFTPDatei> DateienInformationenAuflisten();
        /// <summary>
        /// Listet alle Dateien im aktuellen Verzeichnis auf die dem Suchmuster entsprechen
        /// </summary>
        /// <param name="pDateiNamenMuster">Suchmuster</param>
        /// <returns></returns>
        List<NiFTPDatei> DateienInformationenAuflisten(string pDateiNamenMuster);
        /// <summary>
        /// Listet alle Dateien im angegebenen Verzeichnis auf
        /// </summary>
        /// <param name="pVerzeichnis"></param>
        /// <returns></returns>
        List<String> DateienAuflisten(string pVerzeichnis);
        /// <summary>
        /// Listet alle Dateien im angegebenen Verzeichnis auf die dem Suchmuster entsprechen
        /// </summary>
        /// <param name="pVerzeichnis"></param>
        /// <param name="pDateiNamenMuster"></param>
        /// <returns></returns>
        List<String> DateienAuflisten(string pVerzeichnis, string pDateiNamenMuster);
        /// <summary>
        /// Löscht ein Verzeichnis
        /// </summary>
        /// <param name="pVerzeichnis"></param>
        void OrdnerLoeschen(string pVerzeichnis);
        /// <summary>
        /// Löscht eine Datei
        /// </summary>
        /// <param name="pDateiName"></param>
        void DateiLoeschen(string pDateiName);
        /// <summary>
        /// Benennt eine Datei um
        /// </summary>
        /// <param name="pDateiNameAlt"></param>
        /// <param name="pDtaieNameNeu"></param>
        void DateiUmbenennen(string pDateiNameAlt, string pDtaieNameNeu);
        /// <summary>
        /// Lädt eine Datei in das aktuelle Verzeichnis
        /// </summary>
        /// <param name="pDateiPfadLokal"></param>
        void UploadDatei(string pDateiPfadLokal);
        /// <summary>
        /// Lädt eine Datei in das angegebene Verzeichnis
        /// </summary>
        /// <param name="pVerzeichnis"></param>
        /// <param name="pDateiPfadLokal"></param>
        void UploadDatei(string pVerzeichnis, string pDateiPfadLokal);
        /// <summary>
        /// Lädt eine Datei aus dem aktuellen Verzeichnis in das Verzeichnis pVerzeichnisLokal herunter
        /// </summary>
        /// <param name="pDateiname"></param>
        /// <param name="pVerzeichnisLokal"></param>
        /// <returns></returns>
        string DownloadDatei(string pDateiname, string pVerzeichnisLokal);
        /// <summary>
        /// Lädt eine Datei aus pVerzeichnis in das Verzeichnis pVerzeichnisLokal herunter
        /// </summary>
        /// <param name="pVerzeichnis"></param>
        /// <param name="pDateiname"></param>
        /// <param name="pVerzeichnisLokal"></param>
        /// <returns></returns>
        string DownloadDatei(string pVerzeichnis, string pDateiname, string pVerzeichnisLokal);
        /// <summary>
        /// Lädt alle Dateien im aktuellen Verzeichnis herunter die dem Suchmuster entsprechen
        /// </summary>
        /// <param name="pDateiNamenMuster"></param>
        /// <param name="pVerzeichnisLokal"></param>
        /// <returns></returns>
        List<string> DownloadDateien(string pDateiNamenMuster, string pVerzeichnisLokal);
        /// <summary>
        /// Lädt alle Dateien im angegebenen Verzeichnis herunter die dem Suchmuster entsprechen
        /// </summary>
        /// <param name="pVerzeichnis"></param>
        /// <param name="pDateiNamenMuster"></param>
        /// <param name="pVerzeichnisLokal"></param>
        /// <returns></returns>
        List<string> DownloadDateien(string pVerzeichnis, string pDateiNamenMuster, string pVerzeichnisLokal);
        /// <summary>
        /// Beendet die FTP Verbindung
        /// </summary>
        void VerbindungBeenden();
        /// <summary>
        /// Stellt die Verbindung zu einem FTP Server her
        /// </summary>
        /// <param name="pServer"></param>
        /// <param name="pBenutzerName"></param>
        /// <param name="pPasswort"></param>
        void Verbinden(string pServer, string pBenutzerName, string pPasswort);
        /// <summary>
        /// Stellt die Verbindung zu einem FTP Server auf dem angegebenen Port her
        /// </summary>
        void Verbinden(string pServer, int pPort, string pBenutzerName, string pPasswort);
        /// <summary>
        /// Erstellt ein neues Verzeichnis welches den Namen pVerzeichnis hat
        /// </summary>
        /// <param name="pVerzeichnis"></param>
        void VerzeichnisErstellen(string pVerzeichnis);
        /// <summary>
        /// Löscht des angegeben Verzeichnis wenn dieses leer ist
        /// </summary>
        /// <param name="pVerzeichnis"></param>
        void VerzeichnisLoeschen(string pVerzeichnis);
        /// <summary>
        /// Wechselt in das Verzeichnis welches Seinem Namen entspricht
        /// </summary>
        /// <param name="pVerzeichnis"></param>
        void VerzeichnisWechseln(string pVerzeichnis);
        /// <summary>
        /// Gibt die Namen der Verzeichnisse im aktuellen Verzeichnis als 
        /// Stringliste zurück
        /// </summary>
        /// <returns></returns>
        List<string> VerzeichnisseAuflisten();
    }
}
