/*
 * Moves text documents between the program and one of several stores: a local directory, FTP,
 * SFTP, WebDAV or an HTTP URL, chosen by DateiVerbindungsArt in the configuration object this
 * model shares with its caller. DokumenteEinlesen finds and fetches matching files, copying remote
 * ones into the temp directory, and wraps each in an NcDokument that points back to this model;
 * then each document parses itself. DokumenteSchreiben stores a string under a free name and
 * returns where it went. After processing, DokumentQuittieren backs a document up and removes it
 * from its source, while FehlerhaftesDokumentBehandeln removes it and stores it together with an
 * error log. Optional trigger files, named as the document name plus a configured ending, mark a
 * document as ready and travel with it through every step. EinstellungenLaden and
 * EinstellungenSpeichern copy the settings between NcPropDateiConnector and the configuration and
 * then raise VerbindungsdatenGeandertEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using System.IO;
using GalmeVio.Framework.General.Kommunikation;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.DateiConnector
{

    /// <summary>
    /// Model des Datei Connectors. Hier sind alle Methoden zum Lesen
    /// und schreiben gebündelt.
    /// </summary>
    public class NcDateiConnectorModel
    {

        /// <summary>
        /// Process context set once in the constructor; it is handed to almost every exception this
        /// class throws and to each NcPropDateiConnector it creates, so errors and stored settings
        /// belong to the same process.
        /// </summary>
        private NiVorgang mVorgang;

        /// <summary>
        /// Konfiguration des DateiControllers. Hierin sind alle Settings kodiert.
        /// </summary>
        public NcDateiConnectorKonfiguration DateiControllerKonfiguration
        {
            get;
            // Only the constructor assigns this instance. EinstellungenLaden and
            // EinstellungenSpeichern change its fields in place instead of replacing it, so any
            // caller holding the same configuration object sees their changes at once.
            private set;
        }

        /// <summary>
        /// Konstruktor der Klasse.
        /// </summary>
        /// <param name="pDateiControllerKonfiguration">Verwendeter DateiControllerEinstellungen</param>
        internal NcDateiConnectorModel(NiVorgang pVorgang,NcDateiConnectorKonfiguration  pDateiControllerKonfiguration, Boolean pInitialEinstellungenLaden)
        {
            mVorgang = pVorgang;
            DateiControllerKonfiguration = pDateiControllerKonfiguration;

            // When pInitialEinstellungenLaden is true, the stored settings overwrite whatever the
            // passed configuration held. The VerbindungsdatenGeandertEvent raised inside
            // EinstellungenLaden reaches no handler in this call, because nothing can subscribe
            // before the constructor has returned.
            if (pInitialEinstellungenLaden)
            {
                EinstellungenLaden();
            }
        }

        /// <summary>
        /// Liest alle Dokumente über die eingestellte Verbindungsart ein und prüft sie.
        /// </summary>
        /// <returns>Liste der eingelesenen Dokumente</returns>
        public List<NiDokument> DokumenteEinlesen()
        {
            // Collects unparsed documents from whichever source branch runs below; the loop after
            // the switch parses them. Every branch adds NcDokument instances, which is what lets
            // that loop iterate the list as NcDokument.
            List<NiDokument> gefundeneDokumente = new List<NiDokument>();
            switch (DateiControllerKonfiguration.DateiVerbindungsArt)
            {
                case NeDateiVerbindungsArten.Lokal:
                    FileInfo[] files = null;
                    FileInfo[] triggerFiles = null;
                    // With triggers on, a data file counts only once its trigger file exists.
                    // Trigger files are searched with the pattern followed by the ending, for
                    // example pattern '*.xml' and ending '.trg' give the search '*.xml.trg'.
                    if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                    {
                        try
                        {
                            DirectoryInfo triggerInfo = new DirectoryInfo(DateiControllerKonfiguration.LokalesVerzeichnis);
                            triggerFiles = triggerInfo.GetFiles(string.Format("{0}{1}", DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.TriggerDateiNamenEndung));
                        }
                        catch (Exception)
                        {
                            // A failure while listing triggers, such as a missing directory,
                            // becomes a NexDateiException whose text is formatted with directory,
                            // pattern and trigger ending.
                            throw new NexDateiException(mVorgang, string.Format(Texte.ID_167, DateiControllerKonfiguration.LokalesVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.TriggerDateiNamenEndung));
                        }
                    }

                    try
                    {
                        DirectoryInfo info = new DirectoryInfo(DateiControllerKonfiguration.LokalesVerzeichnis);
                        // Data files are listed in the same directory with the plain pattern; a
                        // listing failure becomes a NexDateiException formatted with directory and
                        // pattern.
                        files = info.GetFiles(DateiControllerKonfiguration.DateiNamenMuster);
                    }
                    catch (Exception)
                    {
                        throw new NexDateiException(mVorgang, string.Format(Texte.ID_168, DateiControllerKonfiguration.LokalesVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster));
                    }

                    if (files == null)
                    {
                        return new List<NiDokument>();
                    }

                    foreach (FileInfo file in files)
                    {
                        if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            // Pairs files by name: each trigger's name, with its last occurrence
                            // of the ending cut off, is compared with the data file name. Example:
                            // 'a.xml.trg' gives 'a.xml' and matches the data file 'a.xml'; a
                            // 'b.xml' without 'b.xml.trg' is skipped and stays in the directory
                            // for a later call.
                            foreach (FileInfo triggerFile in triggerFiles)
                            {
                                // The trigger names come from a search that includes the ending,
                                // so LastIndexOf finds it; taking the last occurrence keeps an
                                // ending that also appears earlier in a name from cutting the name
                                // too short.
                                int index = triggerFile.Name.LastIndexOf(DateiControllerKonfiguration.TriggerDateiNamenEndung);
                                if (file.Name == triggerFile.Name.Substring(0, index))
                                {
                                    // Local documents are read where they lie: Verzeichnis is the
                                    // configured directory itself, so later acknowledgement or
                                    // error handling moves the file out of this directory.
                                    NcDokument lokalesDokument = new NcDokument(this, file.Name, DateiControllerKonfiguration.LokalesVerzeichnis);
                                    gefundeneDokumente.Add(lokalesDokument);
                                }
                            }
                        }
                        else
                        {
                            NcDokument lokalesDokument = new NcDokument(this, file.Name, DateiControllerKonfiguration.LokalesVerzeichnis);
                            gefundeneDokumente.Add(lokalesDokument);
                        }
                    }
                    break;

                case NeDateiVerbindungsArten.FTP:
                    // The FTP connection lives only for this call: connect, list and download into
                    // the temp directory, then disconnect in finally. Any failure, including a
                    // failed connect, becomes one NexException carrying the inner message and the
                    // inner exception.
                    NcFTP FTPClient = new NcFTP();
                    try
                    {
                        FTPClient.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);
                        FTPDokumentEinlesen(gefundeneDokumente, FTPClient);
                    }
                    catch (Exception ex)
                    {
                        throw new NexException(mVorgang, string.Format(Texte.ID_169, ex.Message), ex);
                    }
                    finally
                    {
                        // Am Ende verbindung trennen
                        try
                        {
                            // Errors while disconnecting are swallowed so they cannot replace the
                            // read result or the exception already on its way out.
                            FTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                    }
                    break;

                case NeDateiVerbindungsArten.SFTP:
                    NcSFTP SFTPClient = new NcSFTP();
                    try
                    {
                        // SFTP takes the same server, port, user and password settings as FTP plus
                        // the path of a private key; the SFTP client is then handled by
                        // FTPDokumentEinlesen exactly like an FTP client.
                        SFTPClient.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort, DateiControllerKonfiguration.DateipfadPrivaterSchluessel);
                        FTPDokumentEinlesen(gefundeneDokumente, SFTPClient);
                    }
                    catch (Exception ex)
                    {
                        throw new NexException(mVorgang, string.Format(Texte.ID_169, ex.Message), ex);
                    }
                    finally
                    {
                        // Am Ende verbindung trennen
                        try
                        {
                            SFTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                    }
                    break;

                case NeDateiVerbindungsArten.WebDAV:
                    try
                    {
                        // WebDAV uses its own user and password and builds the folder URL from
                        // server and directory. Files are downloaded into the temp directory, so
                        // the documents point there and not at the server.
                        NiWebDAV WebDAV_Client = new NcWebDAV(DateiControllerKonfiguration.WebDAVBenutzer, DateiControllerKonfiguration.WebDAVPasswort);
                        string url = NcFile.URLCombine(DateiControllerKonfiguration.WebDAVServer, DateiControllerKonfiguration.WebDAVVerzeichnis);

                        List<string> dateien = new List<string>();

                        // A pattern containing '*' is passed to the server listing as a filter.
                        // Without '*' the pattern is an exact file name, taken only if the full
                        // listing contains it, which yields zero or one file.
                        if (DateiControllerKonfiguration.DateiNamenMuster.Contains("*"))
                        {
                            dateien = WebDAV_Client.DateienAuflisten(url, DateiControllerKonfiguration.DateiNamenMuster);
                        }
                        else
                        {
                            List<string> alleDateien = WebDAV_Client.DateienAuflisten(url);
                            if (alleDateien.Contains(DateiControllerKonfiguration.DateiNamenMuster))
                            {
                                dateien.Add(DateiControllerKonfiguration.DateiNamenMuster);
                            }
                        }

                        foreach (string dateiname in dateien)
                        {
                            // Each file is fetched from the folder URL with '/' and its name,
                            // saved under the same name in the temp directory, and wrapped as a
                            // document located there.
                            string dateiUrl = string.Format("{0}/", url);
                            dateiUrl = NcFile.URLCombine(dateiUrl, dateiname);
                            string zielpfad = System.IO.Path.Combine(NcEnvironment.TempVerzeichnis, dateiname);
                            WebDAV_Client.DownloadDatei(dateiUrl, zielpfad);

                            NiDokument webDAVDokument = new NcDokument(this, dateiname, NcEnvironment.TempVerzeichnis);
                            gefundeneDokumente.Add(webDAVDokument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Listing, download or URL errors all surface as a single NexException
                        // with the inner message and exception; no partial list is returned.
                        throw new NexException(mVorgang, string.Format(Texte.ID_170, ex.Message), ex);
                    }
                    break;

                case NeDateiVerbindungsArten.HTTP:
                    try
                    {
                        // HTTP treats DateiNamenMuster as one literal file name: it is appended to
                        // HTTPUrl and reused as the temp file name, so a '*' has no wildcard
                        // meaning here and a successful download yields exactly one document.
                        string url = NcFile.URLCombine(DateiControllerKonfiguration.HTTPUrl, DateiControllerKonfiguration.DateiNamenMuster);
                        string zielpfad = System.IO.Path.Combine(NcEnvironment.TempVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster);

                        using (System.Net.WebClient client = new System.Net.WebClient())
                        {
                            // WebClient.DownloadFile writes the response to the temp path,
                            // replacing a file of that name; the using block disposes the client
                            // even when the download throws.
                            client.DownloadFile(url, zielpfad);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Download errors become a NexDateiException formatted with the inner
                        // message only.
                        throw new NexDateiException(mVorgang, string.Format(Texte.ID_320, ex.Message));
                    }

                    // The document is created only after the try block, so it is added only when
                    // the download succeeded.
                    NcDokument urlDokument = new NcDokument(this, DateiControllerKonfiguration.DateiNamenMuster, NcEnvironment.TempVerzeichnis);
                    gefundeneDokumente.Add(urlDokument);
                    break;

                default:
                    // An unknown connection type is rejected before anything is read or parsed.
                    throw new NexException(mVorgang, string.Format(Texte.ID_171, DateiControllerKonfiguration.DateiVerbindungsArt));
            }

            // Jedes einzelne Dokument einlesen und prüfen
            List<NiDokument> eingeleseneDokumente = new List<NiDokument>();
            // Each document now reads its own file. Only NexXMLException is handled: the failing
            // document goes through FehlerhaftesDokumentBehandeln, which moves it to the error
            // store when DateienLoeschen is set, and the exception is rethrown. The whole call
            // then fails, documents parsed before it are not returned, and those after it are not
            // parsed in this call. Other exception types pass through without error handling.
            foreach (NcDokument dokument in gefundeneDokumente)
            {
                try
                {
                    dokument.DokumentEinlesen();
                    eingeleseneDokumente.Add(dokument);
                }
                catch (NexXMLException ex)
                {
                    FehlerhaftesDokumentBehandeln(dokument, ex.Message);
                    throw ex;
                }
            }

            return eingeleseneDokumente;
        }

        /// <summary>
        /// Liest ein Dokument ein, welches auf einem FTP-Server liegt
        /// </summary>
        /// <param name="tmpGefundeneDokumente">Liste, in die die gefundenen Dokumente eingetragen werden</param>
        /// <param name="tmpFTPClient">Verwendeter FTP-Client</param>
        private void FTPDokumentEinlesen(List<NiDokument> tmpGefundeneDokumente, NiFTP tmpFTPClient)
        {

            // Alle Dateien die auf den FTP Server gefunden werden auflisten
            List<string> dateien = null;

            // Without triggers, DownloadDateien fetches every file in FTPVerzeichnis that matches
            // the pattern into the temp directory and returns the names it fetched; those names
            // become the documents.
            if (!DateiControllerKonfiguration.TriggerDateienVerwenden)
            {
                // Jedes gefundene Dokument herunterladen
                dateien = tmpFTPClient.DownloadDateien(DateiControllerKonfiguration.FTPVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster, NcEnvironment.TempVerzeichnis);
            }
            else
            {
                // With triggers, the server is listed for pattern plus ending, and each listed
                // trigger drives one download of its data file by exact name, for example trigger
                // 'a.xml.trg' leads to a download of 'a.xml'.
                List<string> triggerDateien = tmpFTPClient.DateienAuflisten(DateiControllerKonfiguration.DateiNamenMuster + DateiControllerKonfiguration.TriggerDateiNamenEndung);
                dateien = new List<string>();
                foreach (var triggerDatei in triggerDateien)
                {
                    // The trigger itself is also copied into the temp directory beside its data
                    // file; DokumentLokalSichern and FehlerhafteDokumentiLokalSichern later move
                    // or delete that copy together with the document.
                    tmpFTPClient.DownloadDateien(DateiControllerKonfiguration.FTPVerzeichnis, triggerDatei, NcEnvironment.TempVerzeichnis);

                    int index = triggerDatei.LastIndexOf(DateiControllerKonfiguration.TriggerDateiNamenEndung);
                    // Cuts the ending at its last occurrence, as in the local branch: 'a.xml.trg'
                    // with ending '.trg' gives 'a.xml'.
                    string name = triggerDatei.Substring(0, index);

                    // Jede gefundene Datei preparieren
                    dateien.AddRange(tmpFTPClient.DownloadDateien(DateiControllerKonfiguration.FTPVerzeichnis, name, NcEnvironment.TempVerzeichnis));
                }
            }



            // Every fetched name becomes a document located in the temp directory. That is why
            // acknowledgement and error handling for FTP and SFTP work on local copies there and
            // delete the server file by name in a separate step.
            foreach (string dateiname in dateien)
            {
                // Die gefundene Datei in einem definierten Datencontainer laden
                NcDokument dokument = new NcDokument(this, dateiname,NcEnvironment.TempVerzeichnis);
                tmpGefundeneDokumente.Add(dokument);
            }
        }

        /// <summary>
        /// Schreibt ein Dokument über die eingestellte Verbindungsart
        /// </summary>
        /// <param name="pDokument">Zu schreibendes Dokument</param>
        /// <returns>Pfad bzw. URL des geschriebenen Dokuments</returns>
        public string DokumenteSchreiben(string pDokument)
        {
            switch (DateiControllerKonfiguration.DateiVerbindungsArt)
            {
                case NeDateiVerbindungsArten.Lokal:

                    try
                    {
                        string dateiname = string.Empty;
                            // Free-name rule for a pattern with '*': the star is first removed; if
                            // that name exists, the star is replaced by 1, 2, 3 and so on until no
                            // file exists. Example: pattern 'out*.xml' with 'out.xml' and
                            // 'out1.xml' present gives 'out2.xml'. Without '*' the pattern is the
                            // exact name, and an existing file of that name is overwritten by
                            // WriteAllText.
                            if (DateiControllerKonfiguration.DateiNamenMuster.Contains("*"))
                            {
                                dateiname = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", "");

                                dateiname = System.IO.Path.Combine(DateiControllerKonfiguration.LokalesVerzeichnis, dateiname);
                                if (File.Exists(dateiname))
                                {
                                    // Dateiname ist schon vergeben
                                    bool found = false;
                                    // The search has no upper bound and stops at the first gap, so
                                    // if 'out1.xml' was deleted while 'out5.xml' exists,
                                    // 'out1.xml' is used again.
                                    int counter = 1;
                                    while (!found)
                                    {
                                        dateiname = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", counter.ToString());
                                        dateiname = System.IO.Path.Combine(DateiControllerKonfiguration.LokalesVerzeichnis, dateiname);
                                        if (!File.Exists(dateiname))
                                        {
                                            found = true;
                                        }
                                        else
                                        {
                                            counter++;
                                        }
                                    }
                                }

                            }
                            else
                            {
                                dateiname = System.IO.Path.Combine(DateiControllerKonfiguration.LokalesVerzeichnis, DateiControllerKonfiguration.DateiNamenMuster);
                            }

                        // The directory is created only after the name was chosen; if it did not
                        // exist, File.Exists found nothing there, so the star-free name is taken.
                        if (!Directory.Exists(DateiControllerKonfiguration.LokalesVerzeichnis))
                        {
                            Directory.CreateDirectory(DateiControllerKonfiguration.LokalesVerzeichnis);
                        }

                        // The data file is written completely before its trigger, so a reader that
                        // waits for the trigger, as DokumenteEinlesen does, never picks up a
                        // half-written document. The trigger holds only '1' in the configured
                        // encoding and is named as the full data path plus the ending.
                        File.WriteAllText(dateiname, pDokument, DateiControllerKonfiguration.GetEncoding());

                        if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            File.WriteAllText(dateiname + DateiControllerKonfiguration.TriggerDateiNamenEndung, "1", DateiControllerKonfiguration.GetEncoding());
                        }

                        return dateiname;
                    }
                    catch (Exception ex)
                    {
                        // Any failure in name choice, directory creation or writing becomes a
                        // NexDateiException formatted with pattern, directory and inner message,
                        // with the inner exception attached.
                        throw new NexDateiException(mVorgang, string.Format(Texte.ID_172, DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.LokalesVerzeichnis, ex.Message), ex);
                    }

                case NeDateiVerbindungsArten.FTP:
                    NcFTP FTPClient = new NcFTP();
                    try
                    {
                        // FTP and SFTP writes share FTPDokumentSchreiben. The connection is opened
                        // for this one call and closed in finally, with disconnect errors ignored;
                        // other failures become a NexDateiException formatted with pattern, FTP
                        // directory and inner message.
                        FTPClient.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);
                        return FTPDokumentSchreiben(pDokument,  FTPClient);
                    }
                    catch (Exception ex)
                    {
                        throw new NexDateiException(mVorgang, string.Format(Texte.ID_173, DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.FTPVerzeichnis, ex.Message));
                    }
                    finally
                    {
                        // Am Ende verbindung trennen
                        try
                        {
                            FTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                    }

                case NeDateiVerbindungsArten.SFTP:
                    NcSFTP SFTPClient = new NcSFTP();
                    try
                    {
                        // Same as the FTP branch, with the private key path as an extra connection
                        // setting.
                        SFTPClient.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort, DateiControllerKonfiguration.DateipfadPrivaterSchluessel);
                        return FTPDokumentSchreiben(pDokument, SFTPClient);
                    }
                    catch (Exception ex)
                    {
                        throw new NexDateiException(mVorgang, string.Format(Texte.ID_173, DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.FTPVerzeichnis, ex.Message));
                    }
                    finally
                    {
                        // Am Ende verbindung trennen
                        try
                        {
                            SFTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                    }

                case NeDateiVerbindungsArten.WebDAV:
                    try
                    {
                        // WebDAV chooses a free name from the server listing instead of the file
                        // system, then uploads from memory.
                        NcWebDAV WebDAV_Client = new NcWebDAV(DateiControllerKonfiguration.WebDAVBenutzer, DateiControllerKonfiguration.WebDAVPasswort);
                        string url = NcFile.URLCombine(DateiControllerKonfiguration.WebDAVServer, DateiControllerKonfiguration.WebDAVVerzeichnis);
                        string dateiname = string.Empty;
                            // With '*', the listing is filtered by the pattern; a null or empty
                            // listing gives the star-free name directly. Otherwise the counter
                            // search runs against the listed names, for example a listed 'out.xml'
                            // gives 'out1.xml'. Without '*' the exact name is used and may replace
                            // an existing file, depending on the server.
                            if (DateiControllerKonfiguration.DateiNamenMuster.Contains("*"))
                            {
                                List<string> bestehendeDateien = WebDAV_Client.DateienAuflisten(url, DateiControllerKonfiguration.DateiNamenMuster);
                                if (bestehendeDateien != null && bestehendeDateien.Count > 0)
                                {
                                    List<string> alleGefundendenDateien =  new List<string>(bestehendeDateien);
                                    dateiname = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", "");
                                    if (alleGefundendenDateien.Contains(dateiname))
                                    {
                                        // Dateiname ist schon vergeben
                                        bool found = false;
                                        int counter = 1;
                                        while (!found)
                                        {
                                            dateiname = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", counter.ToString());
                                            
                                            if (!alleGefundendenDateien.Contains(dateiname))
                                            {
                                                found = true;
                                            }
                                            else
                                            {
                                                counter++;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    dateiname = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", "");
                                }

                            }
                            else
                            {
                                dateiname = DateiControllerKonfiguration.DateiNamenMuster;
                            }

                        // The document is encoded with the configured encoding and uploaded
                        // straight from a memory stream, with no temp file. The trigger, holding
                        // '1', is uploaded only after the data upload returned without error.
                        byte[] buffer = DateiControllerKonfiguration.GetEncoding().GetBytes(pDokument);
                        MemoryStream ms = new MemoryStream(buffer);
                        string urlTeil1 = url+ @"/";
                        string urlZiel = NcFile.URLCombine(urlTeil1, dateiname);
                        WebDAV_Client.UploadDateiDirekt(urlZiel, ms);

                        if (DateiControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            buffer = DateiControllerKonfiguration.GetEncoding().GetBytes("1");
                            ms = new MemoryStream(buffer);
                            string triggerDateiname = dateiname + DateiControllerKonfiguration.TriggerDateiNamenEndung;
                            string triggerUrlZiel = NcFile.URLCombine(urlTeil1, triggerDateiname);
                            WebDAV_Client.UploadDateiDirekt(triggerUrlZiel, ms);
                        }

                        // The data URL is returned, not the trigger URL.
                        return urlZiel;

                    }
                    catch (Exception ex)
                    {
                        throw new NexDateiException(mVorgang, string.Format(Texte.ID_174, DateiControllerKonfiguration.DateiNamenMuster, DateiControllerKonfiguration.WebDAVVerzeichnis, ex.Message));
                    }
                case NeDateiVerbindungsArten.HTTP:
                    // HTTP is read-only here: nothing is written and null is returned, so callers
                    // must allow a null result.
                    return null;
                default:
                    throw new NexException(mVorgang, string.Format(Texte.ID_171, DateiControllerKonfiguration.DateiVerbindungsArt));
            }
        }

        /// <summary>
        /// Schreibt die Dokumente auf den FTP Server
        /// </summary>
        /// <param name="pDokument">Zu schreibendes Dokument</param>
        /// <param name="tmpFTPClient">FTP-Client der verwendet werden soll zum Schreiben</param>
        private string FTPDokumentSchreiben(string pDokument,  NiFTP tmpFTPClient)
        {
            // Changing into FTPVerzeichnis first makes the listing, the uploads and the free-name
            // check all refer to that folder.
            tmpFTPClient.VerzeichnisWechseln(DateiControllerKonfiguration.FTPVerzeichnis);
            string dateiname = string.Empty;
            if (DateiControllerKonfiguration.DateiNamenMuster.Contains("*"))
                {
                    // Name choice matches the WebDAV branch: a null or empty listing gives the
                    // star-free name; otherwise counting starts at 1 until a name is not listed,
                    // for example listed 'out.xml' and 'out1.xml' give 'out2.xml'.
                    List<string> alleGefundendenDateien = tmpFTPClient.DateienAuflisten(DateiControllerKonfiguration.DateiNamenMuster);
                    if (alleGefundendenDateien != null && alleGefundendenDateien.Count > 0)
                    {
                        List<string> bestehendeDateien = new List<string>(alleGefundendenDateien);
                        
                        dateiname = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", "");
                        if (bestehendeDateien.Contains(dateiname))
                        {
                            // Dateiname ist schon vergeben
                            bool found = false;
                            int counter = 1;
                            while (!found)
                            {
                                dateiname = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", counter.ToString());
                                
                                if (!bestehendeDateien.Contains(dateiname))
                                {
                                    found = true;
                                }
                                else
                                {
                                    counter++;
                                }
                            }
                        }
                    }
                    else
                    {
                        dateiname = DateiControllerKonfiguration.DateiNamenMuster.Replace("*", "");
                    }

                }
                else
                {
                    dateiname = DateiControllerKonfiguration.DateiNamenMuster;
                }


            // The content is staged as a temp file that carries the chosen name, because
            // UploadDatei takes a local path; the file name part of that path is the name the
            // upload receives.
            string destination = System.IO.Path.Combine(NcEnvironment.TempVerzeichnis, dateiname);

            File.WriteAllText(destination, pDokument, DateiControllerKonfiguration.GetEncoding());
            // Zu uploadende Datei auf den Server laden
            tmpFTPClient.UploadDatei(destination);

            // The trigger is staged as the temp path plus the ending, uploaded after the data file
            // and then deleted locally.
            if (DateiControllerKonfiguration.TriggerDateienVerwenden)
            {
                string triggerDateiname = destination + DateiControllerKonfiguration.TriggerDateiNamenEndung;
                File.WriteAllText(triggerDateiname, "1", DateiControllerKonfiguration.GetEncoding());
                tmpFTPClient.UploadDatei(triggerDateiname);
                File.Delete(triggerDateiname);
            }

            // The temp copy is removed only after every upload succeeded; an exception above
            // leaves the staged files in the temp directory.
            File.Delete(destination);

            string urlTeil1 = string.Format("ftp://{0}{1}",DateiControllerKonfiguration.FTPServer,DateiControllerKonfiguration.FTPVerzeichnis).TrimEnd(new char[]{'/'});
            return string.Format("{0}/{1}", urlTeil1, dateiname);
        }





        /// <summary>
        /// Lagert das fehlerhafte Dokument in ein konfiguriertes Fehlerverzeichnis aus.
        /// </summary>
        /// <param name="pDokument">Fehlerhaftes Dokument.</param>
        /// <param name="pFehler">Dokumenten Fehlermeldung (wird in <DokumentenName>.LOG - Datei abgelegt).</param>
        public void FehlerhaftesDokumentBehandeln(NiDokument pDokument, String pFehler)
        {
            // Every setting below is read through the document's own model, while server
            // connection data comes from this instance's configuration.
            NcDokument dokument = pDokument as NcDokument;

            // Datei soll nicht gelöscht/verschoben werden
            if (!dokument.DateiConnectorModel.DateiControllerKonfiguration.DateienLoeschen)
            {
                // das Dokument wird NICHT verschoben
                return;
            }


            // The trigger settings are captured once and passed down, so the saving helpers and
            // the deletion helpers work with the same values.
            Boolean triggerDateienVerwenden = dokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateienVerwenden;
            String triggerDateiNamenEndung = dokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateiNamenEndung;
            Boolean triggerDateienSichern = dokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateienSichern;

            // The SFTP cases below replace this client with an SFTP client before connecting.
            NiFTP FTPClient = new NcFTP();
            // Two phases: first the document is stored in the error location chosen by
            // FehlerVerzeichnisVerbindungsArt, then the second switch removes it from its source
            // according to DateiVerbindungsArt. The two types are independent, so a document read
            // over FTP can have its error copy stored locally.
            switch (dokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnisVerbindungsArt)
            {
                case NeDateiVerbindungsArten.Lokal:

                    String fehlerLokalesVerzeichnis = dokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis;

                    // An empty FehlerVerzeichnis means the error copy is written into the
                    // document's own directory, next to where it was found, under a timestamped
                    // name.
                    if (String.IsNullOrEmpty(dokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis))
                    {
                        fehlerLokalesVerzeichnis = dokument.Verzeichnis;
                    }
                    String fehlerDatenXmlPfad = string.Empty;
                    String fehlerDatenLogPfad = string.Empty;
                    String fehlerDatenTriggerPfad = string.Empty;
                    
                    try
                    {
                        // Moves the file to the error directory under a timestamped name and
                        // writes the error text as a .log file beside it; the out paths are not
                        // used further because nothing is uploaded in this case.
                        FehlerhafteDokumentiLokalSichern(pDokument.DateiName,dokument.Verzeichnis,fehlerLokalesVerzeichnis,pFehler,triggerDateienVerwenden,triggerDateiNamenEndung, triggerDateienSichern,out fehlerDatenXmlPfad, out fehlerDatenLogPfad, out fehlerDatenTriggerPfad);
                    }
                    catch (Exception ex)
                    {
                        // Any failure while saving is reported as a NexXMLException formatted with
                        // the file name and the inner message.
                        throw new NexXMLException(mVorgang, string.Format(Texte.ID_175, pDokument.DateiName, ex.Message), ex);
                    }
                    break;

                case NeDateiVerbindungsArten.FTP:
                    try
                    {
                        // The connection stays open while FehlerhaftesFTPDokumentBehandeln
                        // uploads; if connecting or uploading fails, it is closed and the
                        // exception is rethrown.
                        FTPClient.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);
                        FehlerhaftesFTPDokumentBehandeln(pFehler,dokument,triggerDateienVerwenden, triggerDateiNamenEndung, triggerDateienSichern, FTPClient);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            FTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                        throw ex;
                    }
                    break;

                case NeDateiVerbindungsArten.SFTP:
                    FTPClient = new NcSFTP();
                    try
                    {
                        (FTPClient as NiSFTP).Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort, DateiControllerKonfiguration.DateipfadPrivaterSchluessel);
                        FehlerhaftesFTPDokumentBehandeln(pFehler, dokument, triggerDateienVerwenden, triggerDateiNamenEndung, triggerDateienSichern, FTPClient);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            FTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                        throw ex;
                    }
                    break;

                case NeDateiVerbindungsArten.WebDAV:
                    // Fehlerhaftes Dokument wird auf den WebDAV-Server in das Fehlerverzeichnis geladen
                    try
                    {
                        NcWebDAV WebDAV_Client = new NcWebDAV(DateiControllerKonfiguration.WebDAVBenutzer, DateiControllerKonfiguration.WebDAVPasswort);

                        // The WebDAV error folder falls back to FTPVerzeichnis when
                        // FehlerVerzeichnis is empty; EinstellungenSpeichern stores the same value
                        // into FTPVerzeichnis and WebDAVVerzeichnis.
                        String fehlerVerzeichnis = dokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis;
                        if (String.IsNullOrEmpty(dokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis))
                        {
                            fehlerVerzeichnis = dokument.DateiConnectorModel.DateiControllerKonfiguration.FTPVerzeichnis;
                        }
                        string fehlerUrl = NcFile.URLCombine(DateiControllerKonfiguration.WebDAVServer, fehlerVerzeichnis) + @"/";

                        string fehlerXmlPfad = string.Empty;
                        String fehlerLogPfad = string.Empty;
                        string fehlerTriggerPfad = string.Empty;

                        try
                        {
                            // Source and target are both the document's own directory, so the file
                            // is only renamed with a timestamp and a .log is added beside it;
                            // these local files are then uploaded and removed.
                            FehlerhafteDokumentiLokalSichern(dokument.DateiName,dokument.Verzeichnis,dokument.Verzeichnis, pFehler, triggerDateienVerwenden, triggerDateiNamenEndung, triggerDateienSichern, out fehlerXmlPfad, out fehlerLogPfad, out fehlerTriggerPfad);
                        }
                        catch (Exception ex)
                        {
                            throw new NexXMLException(mVorgang, string.Format(Texte.ID_175, dokument.DateiName, ex.Message), ex);
                        }

                        // Each file is uploaded under its own name into the error folder.
                        WebDAV_Client.UploadDatei(NcFile.URLCombine(fehlerUrl, Path.GetFileName(fehlerXmlPfad)), fehlerXmlPfad);
                        WebDAV_Client.UploadDatei(NcFile.URLCombine(fehlerUrl, Path.GetFileName(fehlerLogPfad)), fehlerLogPfad);
                        if (triggerDateienVerwenden)
                        {
                            if (triggerDateienSichern)
                            {
                                WebDAV_Client.UploadDatei(NcFile.URLCombine(fehlerUrl, Path.GetFileName(fehlerTriggerPfad)), fehlerTriggerPfad);
                            }
                        }

                        // Deleting the saved document path with triggers on also removes the saved
                        // trigger, whose name is exactly that path plus the ending; the log needs
                        // its own call without trigger handling.
                        DokumentLokalLoeschen(Path.GetFileName(fehlerXmlPfad), Path.GetDirectoryName(fehlerXmlPfad), triggerDateienVerwenden, triggerDateiNamenEndung);
                        DokumentLokalLoeschen(Path.GetFileName(fehlerLogPfad), Path.GetDirectoryName(fehlerLogPfad), false, "");

                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    break;
                // HTTP has no error store, so nothing is saved, but the removal phase below still
                // runs.
                case NeDateiVerbindungsArten.HTTP:
                    break;
                default:
                    throw new NexException(mVorgang, string.Format(Texte.ID_171, dokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt));
            }

            // Removal from the source. For Lokal the file has usually been moved away already, and
            // the existence checks in DokumentLokalLoeschen make the call harmless; for FTP, SFTP
            // and WebDAV the server copy is deleted by name.
            switch (dokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt)
            {
                case NeDateiVerbindungsArten.Lokal:
                    // Dokument löschen
                    DokumentLokalLoeschen(dokument.DateiName, dokument.Verzeichnis, triggerDateienVerwenden, triggerDateiNamenEndung);
                    break;
                case NeDateiVerbindungsArten.FTP:
                    // A new connection is opened just for the deletion, separate from any used to
                    // store the error copy, and closed in finally with disconnect errors ignored.
                    FTPClient = new NcFTP();

                    try
                    {
                        FTPClient.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);
                        DokumentAufFTPLoeschen(dokument.DateiName,dokument.DateiConnectorModel.DateiControllerKonfiguration.FTPVerzeichnis, triggerDateienVerwenden, triggerDateiNamenEndung, FTPClient);
                    }
                    finally
                    {
                        try
                        {
                            FTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                    }
                    break;
                case NeDateiVerbindungsArten.SFTP:
                    FTPClient = new NcSFTP();

                    try
                    {
                        (FTPClient as NiSFTP).Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort, DateiControllerKonfiguration.DateipfadPrivaterSchluessel);
                        DokumentAufFTPLoeschen(dokument.DateiName, dokument.DateiConnectorModel.DateiControllerKonfiguration.FTPVerzeichnis, triggerDateienVerwenden, triggerDateiNamenEndung, FTPClient);
                    }
                    finally
                    {
                        try
                        {
                            FTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                    }
                    break;
                case NeDateiVerbindungsArten.WebDAV:
                    // Deletes the server copy at WebDAV server, WebDAVVerzeichnis and file name,
                    // using a fresh client built from the WebDAV credentials.
                    DokumentAufWebDAVServerLoeschen(dokument.DateiName, dokument.DateiConnectorModel.DateiControllerKonfiguration.WebDAVVerzeichnis, triggerDateienVerwenden, triggerDateiNamenEndung, new NcWebDAV(DateiControllerKonfiguration.WebDAVBenutzer, DateiControllerKonfiguration.WebDAVPasswort), dokument);
                    break;
                case NeDateiVerbindungsArten.HTTP:
                    break;
                default:
                    throw new NexException(mVorgang, string.Format(Texte.ID_171, dokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt));
            }

        }

        /// <summary>
        /// Bei einem Fehler muss das Dokument gelöscht/verschoben werden.    
        /// Das Dokument wird auf den FTP Server kopiert.
        /// Danach wird das Dokument lokal gelöscht/verschoben.
        /// </summary>
        /// <param name="tmpFTPClient">Verwendeter FTP-Client</param>
        private void FehlerhaftesFTPDokumentBehandeln(String pFehler, NcDokument tmpDokument,Boolean tmpTriggerDateienVerwenden, String tmpTriggerDateiNamenEndung, Boolean tmpTriggerDateienSichern, NiFTP tmpFTPClient)
        {
            // The error folder on the server is FehlerVerzeichnis or, when that is empty,
            // FTPVerzeichnis; changing into it first is what makes the uploads below land there.
            String fehlerFTPVerzeichnis = tmpDokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis;
            if (String.IsNullOrEmpty(tmpDokument.DateiConnectorModel.DateiControllerKonfiguration.FehlerVerzeichnis))
            {
                fehlerFTPVerzeichnis = tmpDokument.DateiConnectorModel.DateiControllerKonfiguration.FTPVerzeichnis;
            }

            tmpFTPClient.VerzeichnisWechseln(fehlerFTPVerzeichnis);


            String fehlerDatenXmlPfad = string.Empty;
            String fehlerDatenLogPfad = string.Empty;
            String fehlerDatenTriggerPfad = string.Empty;

            try
            {
                // Source and target are both the document's local directory (the temp directory
                // for FTP reads), so the file is only renamed with a timestamp and a .log is added
                // before anything is uploaded.
                FehlerhafteDokumentiLokalSichern(tmpDokument.DateiName,tmpDokument.Verzeichnis,tmpDokument.Verzeichnis,pFehler, tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung, tmpTriggerDateienSichern, out fehlerDatenXmlPfad, out fehlerDatenLogPfad, out fehlerDatenTriggerPfad);
            }
            catch (Exception ex)
            {
                throw new NexXMLException(mVorgang, string.Format(Texte.ID_175, tmpDokument.DateiName, ex.Message), ex);
            }

            // Uploads run in this order: document, log, then the trigger if triggers are used and
            // saved; a failing upload stops the rest and leaves the local copies in place.
            tmpFTPClient.UploadDatei(fehlerDatenXmlPfad);
            tmpFTPClient.UploadDatei(fehlerDatenLogPfad);
            if (tmpTriggerDateienVerwenden)
            {
                if (tmpTriggerDateienSichern )
                {
                    tmpFTPClient.UploadDatei(fehlerDatenTriggerPfad);
                }
            }

            
            // The first call removes the renamed document and its saved trigger, since that
            // trigger is named as the document path plus the ending; the second removes the log.
            DokumentLokalLoeschen(Path.GetFileName(fehlerDatenXmlPfad), Path.GetDirectoryName(fehlerDatenXmlPfad), tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung);
            DokumentLokalLoeschen(Path.GetFileName(fehlerDatenLogPfad), Path.GetDirectoryName(fehlerDatenLogPfad), false, "");

        }

        /// <summary>
        /// Called after a document was processed successfully. Does nothing unless DateienLoeschen
        /// is set; otherwise it first backs the document up according to
        /// SicherungsVerzeichnisVerbindungsArt, which is skipped when SicherungsVerzeichnis is
        /// empty, and then deletes it from its source according to DateiVerbindungsArt. With an
        /// empty backup directory the document is therefore simply deleted.
        /// </summary>
        public void DokumentQuittieren(NiDokument pDokument)
        {
            NcDokument dokument = pDokument as NcDokument;

            // Datei soll nicht gelöscht/verschoben werden
            if (!dokument.DateiConnectorModel.DateiControllerKonfiguration.DateienLoeschen)
            {
                // das Dokument bleibt erhalten
                return;
            }



            Boolean triggerDateienVerwenden = dokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateienVerwenden;
            String triggerDateiNamenEndung = dokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateiNamenEndung;
            Boolean triggerDateienSichern = dokument.DateiConnectorModel.DateiControllerKonfiguration.TriggerDateienSichern;

            String dokumentenPfad = string.Empty;
            String triggerDateiPfad = string.Empty;

            NiFTP FTPClient = null;
            // One WebDAV client is created for the whole call and reused for both the backup
            // upload and the WebDAV deletion at the end.
            NiWebDAV WebDAV_Client = new NcWebDAV(DateiControllerKonfiguration.WebDAVBenutzer,DateiControllerKonfiguration.WebDAVPasswort);
            switch (dokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnisVerbindungsArt)
            {
                case NeDateiVerbindungsArten.Lokal:
                    // An empty backup directory only ends the backup phase; the deletion phase
                    // below still runs.
                    if (String.IsNullOrEmpty(dokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis))
                    {
                        // Keine Sicherungsdateien lokal anlegen, wenn kein Verzeichnis vorhanden ist
                        break;
                    }

                    try
                    {
                        // Moves the document from its directory into the backup directory as
                        // name-<yyyyMMddHHmmss>.ext; the trigger is moved along or deleted,
                        // depending on TriggerDateienSichern.
                        DokumentLokalSichern(pDokument.DateiName,((pDokument as NcDokument).Verzeichnis),dokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis, triggerDateienVerwenden, triggerDateiNamenEndung, triggerDateienSichern, out dokumentenPfad, out triggerDateiPfad);
                    }
                    catch (Exception ex)
                    {
                        throw new NexXMLException(mVorgang, string.Format(Texte.ID_176, pDokument.DateiName, ex.Message), ex);
                    }
                    break;
                case NeDateiVerbindungsArten.FTP:
                    if (String.IsNullOrEmpty(dokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis))
                    {
                        // Keine Sicherungsdateien auf dem FTP anlegen, wenn kein Verzeichnis vorhanden ist
                        break;
                    }

                    FTPClient = new NcFTP();
                    
                    try
                    {
                        FTPClient.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);
                        // The ref parameters receive the local paths of the timestamped copies,
                        // which FTPDokumentQuittieren fills from DokumentLokalSichern's out
                        // parameters.
                        FTPDokumentQuittieren(pDokument,dokument, triggerDateienVerwenden, triggerDateiNamenEndung, triggerDateienSichern, ref dokumentenPfad, ref triggerDateiPfad, FTPClient);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            FTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                        throw ex;
                    }
                    break;
                case NeDateiVerbindungsArten.SFTP:
                    if (String.IsNullOrEmpty(dokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis))
                    {
                        // Keine Sicherungsdateien auf dem FTP anlegen, wenn kein Verzeichnis vorhanden ist
                        break;
                    }

                    FTPClient = new NcSFTP();
                    try
                    {
                        (FTPClient as NiSFTP).Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort, DateiControllerKonfiguration.DateipfadPrivaterSchluessel);
                        FTPDokumentQuittieren(pDokument,dokument, triggerDateienVerwenden, triggerDateiNamenEndung, triggerDateienSichern, ref dokumentenPfad, ref triggerDateiPfad, FTPClient);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            FTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                        throw ex;
                    }
                    break;
                case NeDateiVerbindungsArten.WebDAV:
                    if (String.IsNullOrEmpty(dokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis))
                    {
                        // Keine Sicherungsdateien auf dem WebDAV-Server anlegen, wenn kein Verzeichnis vorhanden ist
                        break;
                    }
                    // Erfolgreich gelesenes Dokument wird auf dem WebDAV-Server verschoben
                    try
                    {

                        String sicherungsverzeichnis = dokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis;
                        string sicherungsurl = NcFile.URLCombine(DateiControllerKonfiguration.WebDAVServer, sicherungsverzeichnis);

                        try
                        {
                            // The timestamped copy is made inside the document's own directory,
                            // uploaded to the backup URL and then deleted locally.
                            DokumentLokalSichern(pDokument.DateiName,((pDokument as NcDokument).Verzeichnis),((pDokument as NcDokument).Verzeichnis) , triggerDateienVerwenden, triggerDateiNamenEndung, triggerDateienSichern, out dokumentenPfad, out triggerDateiPfad);
                        }
                        catch (Exception ex)
                        {
                            throw new NexXMLException(mVorgang, string.Format(Texte.ID_176, pDokument.DateiName, ex.Message), ex);
                        }

                        // The backup URL now names the file itself: the backup folder, '/', then
                        // the timestamped file name.
                        sicherungsurl = NcFile.URLCombine(sicherungsurl + @"/",Path.GetFileName(dokumentenPfad));
                            
                        
                        WebDAV_Client.UploadDatei(sicherungsurl,dokumentenPfad);
                        if (triggerDateienVerwenden)
                        {
                            if (triggerDateienSichern)
                            {
                                // The trigger goes beside the document, under its own name.
                                WebDAV_Client.UploadDatei(NcFile.URLCombine(sicherungsurl, Path.GetFileName(triggerDateiPfad)), triggerDateiPfad);
                            }
                        }

                        // Removes the local timestamped copy and, with triggers on, the saved
                        // trigger named as that path plus the ending.
                        DokumentLokalLoeschen(Path.GetFileName(dokumentenPfad),Path.GetDirectoryName(dokumentenPfad), triggerDateienVerwenden, triggerDateiNamenEndung);

                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    break;
                case NeDateiVerbindungsArten.HTTP:
                    break;
                default:
                    throw new NexException(mVorgang, string.Format(Texte.ID_171, dokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt));
            }





            // Deletion phase, the same as in FehlerhaftesDokumentBehandeln: local files are
            // deleted if they still exist, server copies by name over a new connection.
            switch (dokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt)
            {
                case NeDateiVerbindungsArten.Lokal:
                    // Dokument löschen
                    DokumentLokalLoeschen(pDokument.DateiName, ((pDokument as NcDokument).Verzeichnis), triggerDateienVerwenden, triggerDateiNamenEndung);
                    break;
                case NeDateiVerbindungsArten.FTP:
                    FTPClient = new NcFTP();

                    try
                    {
                        FTPClient.Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort);
                        DokumentAufFTPLoeschen(pDokument.DateiName, dokument.DateiConnectorModel.DateiControllerKonfiguration.FTPVerzeichnis, triggerDateienVerwenden, triggerDateiNamenEndung, FTPClient);
                    }
                    finally
                    {
                        try
                        {
                            FTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                    }
                    break;
                case NeDateiVerbindungsArten.SFTP:
                    FTPClient = new NcSFTP();

                    try
                    {
                        (FTPClient as NiSFTP).Verbinden(DateiControllerKonfiguration.FTPServer, DateiControllerKonfiguration.FTPPort, DateiControllerKonfiguration.FTPBenutzer, DateiControllerKonfiguration.FTPPasswort, DateiControllerKonfiguration.DateipfadPrivaterSchluessel);
                        DokumentAufFTPLoeschen(pDokument.DateiName, dokument.DateiConnectorModel.DateiControllerKonfiguration.FTPVerzeichnis, triggerDateienVerwenden, triggerDateiNamenEndung, FTPClient);
                    }
                    finally
                    {
                        try
                        {
                            FTPClient.VerbindungBeenden();
                        }
                        catch
                        {
                        }
                    }
                    break;
                case NeDateiVerbindungsArten.WebDAV:
                    // Reuses the WebDAV client created at the start of the call.
                    DokumentAufWebDAVServerLoeschen(pDokument.DateiName, dokument.DateiConnectorModel.DateiControllerKonfiguration.WebDAVVerzeichnis, triggerDateienVerwenden, triggerDateiNamenEndung, WebDAV_Client, dokument);
                    break;
                case NeDateiVerbindungsArten.HTTP:
                    break;
                default:
                    throw new NexException(mVorgang, string.Format(Texte.ID_171, dokument.DateiConnectorModel.DateiControllerKonfiguration.DateiVerbindungsArt));
            }

        }

        /// <summary>
        /// Das Dokument wird auf den FTP Server kopiert.
        /// Danach wird das Dokument lokal gelöscht/verschoben.
        /// </summary>
        /// <param name="tmpFTPClient">Verwendeter FTP-Client</param>
        private void FTPDokumentQuittieren(NiDokument pDokument, NcDokument tmpDokument, Boolean tmpTriggerDateienVerwenden, String tmpTriggerDateiNamenEndung, Boolean tmpTriggerDateienSichern, ref String tmpDokumentenPfad, ref String tmpTriggerDateiPfad, NiFTP tmpFTPClient)
        {
            // SicherungsVerzeichnis is used as a server path here; changing into it makes the
            // uploads below land in the backup folder.
            String sicherungsurl = tmpDokument.DateiConnectorModel.DateiControllerKonfiguration.SicherungsVerzeichnis;
            
            
            tmpFTPClient.VerzeichnisWechseln(sicherungsurl);

            try
            {
                // Source and target are the document's own directory, so this only renames the
                // file to its timestamped name before the upload.
                DokumentLokalSichern(pDokument.DateiName,((pDokument as NcDokument).Verzeichnis),((pDokument as NcDokument).Verzeichnis), tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung, tmpTriggerDateienSichern, out tmpDokumentenPfad, out tmpTriggerDateiPfad);
            }
            catch (Exception ex)
            {
                throw new NexXMLException(mVorgang, string.Format(Texte.ID_176, pDokument.DateiName, ex.Message), ex);
            }


            tmpFTPClient.UploadDatei(tmpDokumentenPfad);
            if (tmpTriggerDateienVerwenden)
            {
                if (tmpTriggerDateienSichern)
                {
                    tmpFTPClient.UploadDatei(tmpTriggerDateiPfad);
                }
            }


            // After the upload, the local timestamped copy and its saved trigger are removed.
            DokumentLokalLoeschen(Path.GetFileName(tmpDokumentenPfad),Path.GetDirectoryName(tmpDokumentenPfad), tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung);
        }

        /// <summary>
        /// Moves a document, and optionally its trigger, from the source to the target directory
        /// under a timestamped name; when both directories are the same, the move is just a rename.
        /// The out parameters return where the document and the saved trigger ended up; the trigger
        /// path stays empty when no trigger was saved.
        /// </summary>
        private void DokumentLokalSichern(string pDateiName, string pQuellVerzeichnis , string pZielVerzeichnis,  bool pTriggerDateieVerwenden, String pTriggerDateiNamenEndung, bool pTriggerDateienSichern, out String pDokumentenPfad, out String pTriggerDateiPfad)
        {
            // Checks target, source and file name in that order; each empty value raises a
            // NexArgumentException without a process context.
            if (String.IsNullOrEmpty(pZielVerzeichnis))
            {
                throw new NexArgumentException(null, Texte.ID_177);
            }

            if (String.IsNullOrEmpty(pQuellVerzeichnis))
            {
                throw new NexArgumentException(null, Texte.ID_178);
            }

            if (String.IsNullOrEmpty(pDateiName))
            {
                throw new NexArgumentException(null, Texte.ID_179);
            }

            string quellPfad = Path.Combine(pQuellVerzeichnis, pDateiName);

            // One timestamp serves both names, so document and trigger copies pair up. Example:
            // 'a.xml' becomes 'a-<yyyyMMddHHmmss>.xml' and its trigger with ending '.trg' becomes
            // 'a-<yyyyMMddHHmmss>.xml.trg'. The stamp uses local time with one-second resolution.
            DateTime jetzt = DateTime.Now;
            string dateiName = string.Format("{0}-{1}{2}", Path.GetFileNameWithoutExtension(pDateiName), jetzt.ToString("yyyyMMddHHmmss"), Path.GetExtension(pDateiName));
            pDokumentenPfad = Path.Combine(pZielVerzeichnis, dateiName);

            // File.Move throws when the source is missing or a file with the target name already
            // exists, so saving the same name twice within one second into one directory fails.
            File.Move(quellPfad, pDokumentenPfad);

            pTriggerDateiPfad = "";

            if (pTriggerDateieVerwenden)
            {
                quellPfad = quellPfad + pTriggerDateiNamenEndung;
                if (pTriggerDateienSichern)
                {
                    dateiName = string.Format("{0}-{1}{2}{3}", Path.GetFileNameWithoutExtension(pDateiName), jetzt.ToString("yyyyMMddHHmmss"), Path.GetExtension(pDateiName), pTriggerDateiNamenEndung);
                    pTriggerDateiPfad = Path.Combine(pZielVerzeichnis, dateiName);
                    // Saving the trigger requires it to exist, since File.Move throws otherwise;
                    // the delete branch below accepts a missing trigger.
                    File.Move(quellPfad, pTriggerDateiPfad);
                }
                else
                {
                    // Die Triggerdatei wird nur gelöscht und nicht gesichert!
                    if (File.Exists(quellPfad))
                    {
                        File.Delete(quellPfad);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a document and, with triggers on, the file named document path plus ending.
        /// Missing files are skipped without error, so calling it after a move does no harm.
        /// </summary>
        private void DokumentLokalLoeschen(string pDateiName, string pVerzeichnis, bool pTriggerDateieVerwenden, String pTriggerDateiNamenEndung )

        {

            string dokumentenPfad = Path.Combine(pVerzeichnis, pDateiName);

            if (File.Exists(dokumentenPfad))
            {
                File.Delete(dokumentenPfad);
                
            }

            if (pTriggerDateieVerwenden)
            {
                string triggerDateiPfad = dokumentenPfad + pTriggerDateiNamenEndung;

                if (File.Exists(triggerDateiPfad))
                {
                    File.Delete(triggerDateiPfad);
                }
            }
        }

        /// <summary>
        /// Deletes a document and its trigger from an FTP folder over an already open connection. A
        /// relative folder is made absolute first, for example 'in' becomes '/in'. Each file is
        /// deleted only when the folder listing contains its exact name, so a missing file is no
        /// error.
        /// </summary>
        private void DokumentAufFTPLoeschen(string pDateiName, string pVerzeichnis, bool pTriggerDateieVerwenden, String pTriggerDateiNamenEndung, NiFTP pFTP)
        {
            string verzeichnis = pVerzeichnis;
            if (!pVerzeichnis.StartsWith("/"))
            {
                verzeichnis = string.Format("/{0}",verzeichnis);
            }

            pFTP.VerzeichnisWechseln(verzeichnis);
            List<string> alleDateien = pFTP.DateienAuflisten();
            List<string> bestehendeDateien = new List<string>();
            // A null listing is treated like an empty folder.
            if (alleDateien != null && alleDateien.Count>0)
            {
                bestehendeDateien.AddRange(alleDateien);
            }

            // Only the file name of the (downloaded, local) path is used, because the server listing
            // holds bare file names.
            string dateiname = Path.GetFileName(pDateiName);

            if (bestehendeDateien.Contains(dateiname))
            {
                pFTP.DateiLoeschen(dateiname);
            }

            // The folder is listed again before the trigger check, so the second lookup reflects
            // the deletion above.
            alleDateien = pFTP.DateienAuflisten();
            bestehendeDateien.Clear();
            if (alleDateien != null && alleDateien.Count > 0)
            {
                bestehendeDateien.AddRange(alleDateien);
            }
            string triggerDateiname = string.Format("{0}{1}", dateiname , pTriggerDateiNamenEndung);
            if (pTriggerDateieVerwenden && bestehendeDateien.Contains(triggerDateiname))
            {
                pFTP.DateiLoeschen(triggerDateiname);
            }
        }

        /// <summary>
        /// Deletes the document from the WebDAV folder pVerzeichnisAdresse on the server configured
        /// in the document's model; the URL is built from server, folder with a trailing '/', then
        /// the file name.
        /// </summary>
        private void DokumentAufWebDAVServerLoeschen(string pDateiName, string pVerzeichnisAdresse , bool pTriggerDateieVerwenden, String pTriggerDateiNamenEndung, NiWebDAV pWebDAVClient, NcDokument pDokument)
        {

            string destinationUrl = NcFile.URLCombine(pDokument.DateiConnectorModel.DateiControllerKonfiguration.WebDAVServer,  string.Format("{0}/",pVerzeichnisAdresse));
            destinationUrl = NcFile.URLCombine(destinationUrl, pDateiName);

            pWebDAVClient.DateiLoeschen(destinationUrl);
        }

        /// <summary>
        /// Stores a failed document as an error copy: moves it to the target directory under a
        /// timestamped name, writes pFehler beside it as a .log file in the configured encoding,
        /// and moves or deletes the trigger. Example: 'a.xml' gives 'a-&lt;yyyyMMddHHmmss&gt;.xml'
        /// and 'a-&lt;yyyyMMddHHmmss&gt;.xml.log'; with ending '.trg' and saving on, the trigger
        /// becomes 'a-&lt;yyyyMMddHHmmss&gt;.xml.trg'.
        /// </summary>
        public void FehlerhafteDokumentiLokalSichern(string pDateiName, string pQuellVerzeichnis, string pZielVerzeichnis, string pFehler,  bool pTriggerDateieVerwenden, String pTriggerDateiNamenEndung, bool pTriggerDateienSichern, out string pErrorXmlDateiPfad, out String pErrorLogDateiPfad, out string pErrorTriggerDateiPfad)
        {
            if (String.IsNullOrEmpty(pZielVerzeichnis))
            {
                throw new NexArgumentException(null, Texte.ID_177);
            }
            if (String.IsNullOrEmpty(pQuellVerzeichnis))
            {
                throw new NexArgumentException(null, Texte.ID_178);
            }

            if (String.IsNullOrEmpty(pDateiName))
            {
                throw new NexArgumentException(null, Texte.ID_179);
            }

            DateTime jetzt = DateTime.Now;
            string quellPfad = Path.Combine(pQuellVerzeichnis, pDateiName);
            string dateiName = string.Format("{0}-{1}{2}", Path.GetFileNameWithoutExtension(pDateiName), jetzt.ToString("yyyyMMddHHmmss"), Path.GetExtension(pDateiName));
            pErrorXmlDateiPfad = Path.Combine(pZielVerzeichnis, dateiName);
            
            // The document is moved before the log is written, so a failed move leaves no log
            // behind; the same File.Move rules as in DokumentLokalSichern apply.
            File.Move(quellPfad, pErrorXmlDateiPfad);

            string logDateiname = string.Format("{0}.log", dateiName);
            pErrorLogDateiPfad = Path.Combine(pZielVerzeichnis, logDateiname);
            // WriteAllText replaces an existing log file of that name.
            File.WriteAllText(pErrorLogDateiPfad, pFehler, DateiControllerKonfiguration.GetEncoding());

            pErrorTriggerDateiPfad = "";

            if (pTriggerDateieVerwenden)
            {
                // The source trigger is the original file name plus the ending in the source
                // directory, for example 'a.xml.trg'.
                string triggerDateiname = string.Format("{0}{1}", pDateiName, pTriggerDateiNamenEndung);
                quellPfad = Path.Combine(pQuellVerzeichnis, triggerDateiname);

                if (pTriggerDateienSichern)
                {
                    dateiName = string.Format("{0}{1}", dateiName, pTriggerDateiNamenEndung);
                    pErrorTriggerDateiPfad = Path.Combine(pZielVerzeichnis, dateiName);
                    // Moves the trigger to the timestamped name plus ending; File.Move throws when
                    // the trigger does not exist.
                    File.Move(quellPfad, pErrorTriggerDateiPfad);
                }
                else
                {
                    // Die Triggerdatei wird nur gelöscht und nicht gesichert!
                    if (File.Exists(quellPfad))
                    {
                        File.Delete(quellPfad);
                    }
                }
                
            }

        }

        /// <summary>
        /// Speichert die Einstellungen des Controllers.
        /// </summary>       
        /// <param name="pDateiVerbindungsart">Anzulegende Verbindungsart.</param>
        /// <param name="pDateiNamenMuster">Anzulegendes Dateinamenmuster für zu verarbeitende Dokumente</param>
        /// <param name="pLokalesVerzeichnis">Anzulegendes lokales Verzeichnis.</param>
        /// <param name="pFTPServer">Anzulegender FTP-Server.</param>
        /// <param name="pFTPPort">Anzulegender FTP-Port.</param>
        /// <param name="pFTPVerzeichnis">Anzulegendes FTP-Verzeichnis.</param>
        /// <param name="pFTPBenuter">Anzulegender FTP-Benutzer.</param>
        /// <param name="pFTPPasswort">Anzulegendes FTP-Passwort.</param>
        /// <param name="pDateipfadPrivaterSchluessel">Anzulegender Dateipfad zum privaten Schlüssel zur SecureFTP-Verbindung.</param>
        /// <param name="pHTTPUrl">Anzulegende URL-Verbindung</param>
        /// <param name="pDateiEncoding">Anzulegender Dateientyp</param>
        /// <param name="pSicherungsVerzeichnisVerbindungsArt">Anzulegende Verbindungsart für das Sicherungsverzeichnis</param>
        /// <param name="pSicherungsVerzeichnis">Anzulegendes lokales Sicherungsverzeichnis.</param>
        /// <param name="pFehlerVerzeichnisVerbindungsArt">Anzulegende Verbindungsart für das Fehlerverzeichnis</param>        
        /// <param name="pFehlerVerzeichnis">Anzulegendes lokales Fehlerverzeichnis.</param>
        /// <param name="pTriggerDateienVerwenden">True, wenn eine Triggerdatei vorhanden sein soll.</param>      
        /// <param name="pTriggerDateiNamenEndung">Anzulegende Endung für eine Trigger-Datei.</param>        
        /// <param name="pTriggerDateienSichern">True, wenn die Triggerdateien an andere Stelle von Dokumenten gelagert werden sollen.</param>     
        /// <param name="pDateienLoeschen">True, wenn die Dateien auf einem lokalen oder einem verbundenem FTP Speicher gelöscht werden sollen.</param>        
        internal void EinstellungenSpeichern(NeDateiVerbindungsArten pDateiVerbindungsart, string pDateiNamenMuster, string pLokalesVerzeichnis, string pFTPServer, int pFTPPort, string pFTPVerzeichnis, string pFTPBenuter, string pFTPPasswort, string pDateipfadPrivaterSchluessel,  string pHTTPUrl, NeDateiEncodings pDateiEncoding, NeDateiVerbindungsArten pSicherungsVerzeichnisVerbindungsArt, string pSicherungsVerzeichnis, NeDateiVerbindungsArten pFehlerVerzeichnisVerbindungsArt, String pFehlerVerzeichnis, Boolean pTriggerDateienVerwenden, String pTriggerDateiNamenEndung, Boolean pTriggerDateienSichern, Boolean pDateienLoeschen)
        {
            // Writes every value twice: into an NcPropDateiConnector and into the live
            // configuration, so the read and write methods use the new values without a reload.
            NcPropDateiConnector Prop = new NcPropDateiConnector(mVorgang);

            Prop.DateiNamenMuster = pDateiNamenMuster;
            Prop.DateiVerbindungsArt = pDateiVerbindungsart;
            Prop.LokalesVerzeichnis = pLokalesVerzeichnis;
            Prop.FTPServer = pFTPServer;
            Prop.FTPPort = pFTPPort;
            Prop.FTPVerzeichnis = pFTPVerzeichnis;
            Prop.FTPBenutzer = pFTPBenuter;
            Prop.FTPPasswort = pFTPPasswort;
            Prop.DateipfadPrivaterSchluessel = pDateipfadPrivaterSchluessel;
            // WebDAV server, folder, user and password are filled from the FTP parameters; there
            // are no separate WebDAV parameters, so both transports share one set of values.
            Prop.WebDAVServer =pFTPServer;
            Prop.WebDAVVerzeichnis = pFTPVerzeichnis;
            Prop.WebDAVBenutzer = pFTPBenuter;
            Prop.WebDAVPasswort = pFTPPasswort;
            Prop.HTTPUrl = pHTTPUrl;
            
            Prop.DateiEncoding = pDateiEncoding;
            Prop.SicherungsVerzeichnisVerbindungsArt = pSicherungsVerzeichnisVerbindungsArt;
            Prop.SicherungsVerzeichnis = pSicherungsVerzeichnis;
            Prop.FehlerVerzeichnisVerbindungsArt = pFehlerVerzeichnisVerbindungsArt;
            Prop.FehlerVerzeichnis = pFehlerVerzeichnis;
            Prop.TriggerDateienVerwenden = pTriggerDateienVerwenden;
            Prop.TriggerDateiNamenEndung = pTriggerDateiNamenEndung;
            Prop.TriggerDateienSichern = pTriggerDateienSichern;
            Prop.DateienLoeschen = pDateienLoeschen;




            
            // The live configuration is updated field by field; DokumenteEinlesen and the other
            // methods read these fields on every call, so the change takes effect with the next
            // call.
            DateiControllerKonfiguration.DateiVerbindungsArt = pDateiVerbindungsart;
            DateiControllerKonfiguration.DateiNamenMuster = pDateiNamenMuster;
            DateiControllerKonfiguration.LokalesVerzeichnis = pLokalesVerzeichnis;
            DateiControllerKonfiguration.FTPServer = pFTPServer;
            DateiControllerKonfiguration.FTPPort = pFTPPort;
            DateiControllerKonfiguration.FTPVerzeichnis = pFTPVerzeichnis;
            DateiControllerKonfiguration.FTPBenutzer = pFTPBenuter;
            DateiControllerKonfiguration.FTPPasswort = pFTPPasswort;
            DateiControllerKonfiguration.DateipfadPrivaterSchluessel = pDateipfadPrivaterSchluessel;
            DateiControllerKonfiguration.WebDAVServer = pFTPServer;
            DateiControllerKonfiguration.WebDAVVerzeichnis = pFTPVerzeichnis;
            DateiControllerKonfiguration.WebDAVBenutzer = pFTPBenuter;
            DateiControllerKonfiguration.WebDAVPasswort = pFTPPasswort;
            DateiControllerKonfiguration.HTTPUrl = pHTTPUrl;
            DateiControllerKonfiguration.DateiEncoding = pDateiEncoding;
            DateiControllerKonfiguration.DateienLoeschen = pDateienLoeschen;
            DateiControllerKonfiguration.SicherungsVerzeichnisVerbindungsArt = pSicherungsVerzeichnisVerbindungsArt;
            DateiControllerKonfiguration.SicherungsVerzeichnis = pSicherungsVerzeichnis;
            DateiControllerKonfiguration.FehlerVerzeichnisVerbindungsArt = pFehlerVerzeichnisVerbindungsArt;
            DateiControllerKonfiguration.FehlerVerzeichnis = pFehlerVerzeichnis;
            DateiControllerKonfiguration.TriggerDateienVerwenden = pTriggerDateienVerwenden;
            DateiControllerKonfiguration.TriggerDateiNamenEndung = pTriggerDateiNamenEndung;
            DateiControllerKonfiguration.TriggerDateienSichern = pTriggerDateienSichern;

            // The event fires only after every field is set, so handlers always read a complete
            // configuration.
            if (VerbindungsdatenGeandertEvent != null)
            {
                VerbindungsdatenGeandertEvent();
            }
            
        }

        /// <summary>
        /// Laden der Einstellungen  
        /// </summary>
        internal void EinstellungenLaden()
        {
            // Reads every setting from NcPropDateiConnector and overwrites the matching
            // configuration field, then notifies handlers as EinstellungenSpeichern does.
            NcPropDateiConnector Prop = new NcPropDateiConnector(mVorgang);


            DateiControllerKonfiguration.DateiVerbindungsArt = Prop.DateiVerbindungsArt;
            DateiControllerKonfiguration.DateiNamenMuster = Prop.DateiNamenMuster;
            DateiControllerKonfiguration.LokalesVerzeichnis = Prop.LokalesVerzeichnis;
            DateiControllerKonfiguration.FTPServer = Prop.FTPServer;
            DateiControllerKonfiguration.FTPPort = Prop.FTPPort;
            DateiControllerKonfiguration.FTPVerzeichnis = Prop.FTPVerzeichnis;
            DateiControllerKonfiguration.FTPBenutzer = Prop.FTPBenutzer;
            DateiControllerKonfiguration.FTPPasswort = Prop.FTPPasswort;
            DateiControllerKonfiguration.DateipfadPrivaterSchluessel = Prop.DateipfadPrivaterSchluessel;
            DateiControllerKonfiguration.WebDAVServer = Prop.WebDAVServer;
            DateiControllerKonfiguration.WebDAVVerzeichnis = Prop.WebDAVVerzeichnis;
            DateiControllerKonfiguration.WebDAVBenutzer = Prop.WebDAVBenutzer;
            DateiControllerKonfiguration.WebDAVPasswort = Prop.WebDAVPasswort;
            DateiControllerKonfiguration.HTTPUrl = Prop.HTTPUrl;
            DateiControllerKonfiguration.DateiEncoding = Prop.DateiEncoding;
            DateiControllerKonfiguration.DateienLoeschen = Prop.DateienLoeschen;
            DateiControllerKonfiguration.SicherungsVerzeichnisVerbindungsArt = Prop.SicherungsVerzeichnisVerbindungsArt;
            DateiControllerKonfiguration.SicherungsVerzeichnis = Prop.SicherungsVerzeichnis;
            DateiControllerKonfiguration.FehlerVerzeichnisVerbindungsArt = Prop.FehlerVerzeichnisVerbindungsArt;
            DateiControllerKonfiguration.FehlerVerzeichnis = Prop.FehlerVerzeichnis;
            DateiControllerKonfiguration.TriggerDateienVerwenden = Prop.TriggerDateienVerwenden;
            DateiControllerKonfiguration.TriggerDateiNamenEndung = Prop.TriggerDateiNamenEndung;
            DateiControllerKonfiguration.TriggerDateienSichern = Prop.TriggerDateienSichern;

            if (VerbindungsdatenGeandertEvent != null)
            {
                VerbindungsdatenGeandertEvent();
            }
        }

        /// <summary>
        /// Parameterless: handlers learn that the connection data changed and must read
        /// DateiControllerKonfiguration for the new values.
        /// </summary>
        internal delegate void NdVerbindungsdatenGeandert();

        /// <summary>
        /// Raised at the end of EinstellungenLaden and EinstellungenSpeichern; being internal, only
        /// code in the same assembly can subscribe.
        /// </summary>
        internal event NdVerbindungsdatenGeandert VerbindungsdatenGeandertEvent;
    }
}
