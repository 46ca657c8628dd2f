/*
 * Reads, writes, archives and rejects XML message files for a connector, either in a local
 * directory or on an FTP server, as the shared configuration object selects. XMLDokumenteEinlesen
 * gathers the matching data files, optionally only those with a trigger file and optionally only
 * the newest or oldest. It then parses each one and passes a file that fails to parse to
 * FehlerhafteXMLDateiBehandeln before rethrowing. XMLDokumenteSchreiben picks a free name from the
 * file name pattern, applies the optional XSLT and writes or uploads the result plus an optional
 * trigger file. XMLDateiQuittieren and FehlerhafteXMLDateiBehandeln move a handled file under a
 * timestamped name into a backup or error folder and then delete the source.
 * XMLTransformationEinlesen compiles the stylesheet at the start of every read and write, and
 * EinstellungenSpeichern and EinstellungenLaden copy connection settings between the configuration
 * and a property store, then raise VerbindungsdatenGeandertEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.IO;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General.Kommunikation;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.XMLConnector
{
    /// <summary>
    /// Model des XML-Connectors
    /// </summary>
    internal class NcXMLConnectorModel
    {
        #region Felder

        /// <summary>
        /// XML-Schema des Controllers
        /// </summary>
        private XmlSchemaSet mXMLSchema;

        /// <summary>
        /// XML-Transformation
        /// </summary>
        private XslCompiledTransform mXMLTransformation;

        /// <summary>
        /// Vorgang
        /// </summary>
        private NiVorgang mVorgang;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Controller Konfiguration
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public NcXMLConnectorKonfiguration XMLControllerKonfiguration { get; private set; }

        /// <summary>
        /// XML-Schema des Controllers
        /// </summary>
        public XmlSchemaSet XMLSchema
        {
            // Backed by mXMLSchema; the setter is private, so only this class can replace the
            // schema set.
            get
            {
                return mXMLSchema;
            }
            private set
            {
                mXMLSchema = value;
            }
        }

        /// <summary>
        /// XML-Transformation
        /// </summary>
        public XslCompiledTransform XMLTransformation
        {
            // The setter is private, and XMLTransformationEinlesen is the place in this class that
            // assigns it, each time with a freshly compiled instance; TransformXML treats a null
            // value as "no transformation".
            get
            {
                return mXMLTransformation;
            }
            private set
            {
                mXMLTransformation = value;
            }
        }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pVorgang"></param>
        /// <param name="pXMLControllerKonfiguration"></param>
        /// <remarks></remarks>
        internal NcXMLConnectorModel(NiVorgang pVorgang, NcXMLConnectorKonfiguration pXMLControllerKonfiguration)
        {
            // The process context is kept only to be handed to the exceptions and the property
            // store that this model creates, so errors raised here carry it.
            mVorgang = pVorgang;
            // The configuration is a class instance held by reference, so EinstellungenSpeichern
            // and EinstellungenLaden change the very object the caller passed in, and every method
            // here reads its current values at call time.
            XMLControllerKonfiguration = pXMLControllerKonfiguration;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// XML-Dateien einlesen
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public List<NiXMLDatei> XMLDokumenteEinlesen()
        {
            // The stylesheet is loaded before any directory or server is touched, so a missing
            // XSLT file aborts the read with NexDateiException before any file is listed or
            // downloaded.
            XMLTransformationEinlesen();

            // Candidate files are collected here first; only those that also parse successfully
            // end up in the list built further down and returned.
            List<NiXMLDatei> tmpNiXMLDateien = new List<NiXMLDatei>();

            // The connection kind decides where data files are looked for; any value other than
            // Lokal or FTP ends in NexException with text ID_171.
            switch (XMLControllerKonfiguration.DateiVerbindungsArt)
            {
                case NeDateiVerbindungsArten.Lokal:
                    // Both arrays start as null; the trigger array is filled only when trigger
                    // files are enabled, and it is only read inside the branch that checks the
                    // same setting.
                    FileInfo[] tmpDatenDateienInfo = null;
                    FileInfo[] tmpTriggerDateienInfo = null;

                    if (XMLControllerKonfiguration.TriggerDateienVerwenden)
                    {
                        try
                        {
                            DirectoryInfo tmpTriggerVerzeichnisInfo = new DirectoryInfo(XMLControllerKonfiguration.LokalesVerzeichnis);
                            // The trigger search pattern is the data pattern with the trigger
                            // suffix appended, e.g. pattern "*.xml" and suffix ".trg" give
                            // "*.xml.trg".
                            tmpTriggerDateienInfo = tmpTriggerVerzeichnisInfo.GetFiles(string.Format("{0}{1}", XMLControllerKonfiguration.DateiNamenMuster, XMLControllerKonfiguration.TriggerDateiNamenEndung));
                        }
                        catch (Exception)
                        {
                            // Any error from the directory access, such as a missing directory, is
                            // replaced by NexDateiException with text ID_167 that names the
                            // directory, pattern and suffix; the original exception is not
                            // attached.
                            throw new NexDateiException(mVorgang, string.Format(Texte.ID_167, XMLControllerKonfiguration.LokalesVerzeichnis, XMLControllerKonfiguration.DateiNamenMuster, XMLControllerKonfiguration.TriggerDateiNamenEndung));
                        }
                    }

                    try
                    {
                        DirectoryInfo tmpDatenVerzeichnisInfo = new DirectoryInfo(XMLControllerKonfiguration.LokalesVerzeichnis);
                        // The same local directory is searched again with the plain pattern to
                        // find the data files themselves.
                        tmpDatenDateienInfo = tmpDatenVerzeichnisInfo.GetFiles(XMLControllerKonfiguration.DateiNamenMuster);
                    }
                    catch (Exception)
                    {
                        // As with the trigger search, any failure becomes NexDateiException with
                        // text ID_168, without the original exception.
                        throw new NexDateiException(mVorgang, string.Format(Texte.ID_168, XMLControllerKonfiguration.LokalesVerzeichnis, XMLControllerKonfiguration.DateiNamenMuster));
                    }

                    // GetFiles returns an empty array, not null, for a folder with no matches, so
                    // the empty case is checked here as well. Max/Min below would throw
                    // InvalidOperationException on an empty sequence when
                    // DatumsOptionen is Neueste or Aelteste.
                    if(tmpDatenDateienInfo == null || tmpDatenDateienInfo.Length == 0)
                    {
                        // Returning early here skips the parse stage; the result is the same empty
                        // list the normal path would produce.
                        return new List<NiXMLDatei>();
                    }
                    else
                    {
                        // Ties are kept: every file whose LastWriteTime ticks equal the extreme
                        // survives. For files written at ticks 100, 200 and 200, Neueste keeps
                        // both files at 200 and Aelteste keeps the one at 100; any other option
                        // leaves the array unchanged.
                        if (XMLControllerKonfiguration.DatumsOptionen == NeDatumsOptionen.Neueste)
                        {
                            long tmpMaxDatum = tmpDatenDateienInfo.Max(d => d.LastWriteTime.Ticks);
                            tmpDatenDateienInfo = tmpDatenDateienInfo.Where(d => d.LastWriteTime.Ticks == tmpMaxDatum).ToArray();
                        }
                        else if(XMLControllerKonfiguration.DatumsOptionen == NeDatumsOptionen.Aelteste)
                        {
                            long tmpMinDatum = tmpDatenDateienInfo.Min(d => d.LastWriteTime.Ticks);
                            tmpDatenDateienInfo = tmpDatenDateienInfo.Where(d => d.LastWriteTime.Ticks == tmpMinDatum).ToArray();
                        }
                    }
                    
                    // Files are not copied; each NcXMLDatei refers to the data file inside the
                    // configured local directory.
                    foreach(var tmpDateiInfo in tmpDatenDateienInfo)
                    {
                        if (XMLControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            // A data file is accepted when a trigger name, cut at the last
                            // occurrence of the suffix, equals the data file name exactly; for
                            // "a.xml.trg" with suffix ".trg" the cut gives "a.xml". The comparison
                            // is ordinal and case-sensitive, and a data file without a matching
                            // trigger is skipped.
                            foreach (FileInfo tmpTriggerInfo in tmpTriggerDateienInfo)
                            {
                                int tmpSuffixIndex = tmpTriggerInfo.Name.LastIndexOf(XMLControllerKonfiguration.TriggerDateiNamenEndung);
                                if (tmpDateiInfo.Name == tmpTriggerInfo.Name.Substring(0, tmpSuffixIndex))
                                {
                                    NcXMLDatei tmpXMLDatei = new NcXMLDatei(this, tmpDateiInfo.Name, XMLControllerKonfiguration.LokalesVerzeichnis);
                                    tmpNiXMLDateien.Add(tmpXMLDatei);
                                }
                            }
                        }
                        else
                        {
                            // Without trigger files, every file that survived the date filter is
                            // taken.
                            NcXMLDatei tmpXMLDatei = new NcXMLDatei(this, tmpDateiInfo.Name, XMLControllerKonfiguration.LokalesVerzeichnis);
                            tmpNiXMLDateien.Add(tmpXMLDatei);
                        }
                    }
                    break;
                case NeDateiVerbindungsArten.FTP:
                    // A new FTP client is created for this read, and the finally block below
                    // closes it whether or not the download succeeds.
                    NiFTP tmpFTP = new NcFTP();
                    try
                    {
                        // Connecting and changing into the receive directory happen first; any
                        // failure here, as in the rest of this block, ends in the catch that wraps
                        // it with text ID_169.
                        tmpFTP.Verbinden(XMLControllerKonfiguration.FTPServer, XMLControllerKonfiguration.FTPBenutzer, XMLControllerKonfiguration.FTPPasswort);
                        tmpFTP.VerzeichnisWechseln(XMLControllerKonfiguration.FTPVerzeichnis);

                        //FTP-Download der XML-Dateien
                        List<string> tmpDownloadDateien = null;
                        // Without triggers and with date option Alle, every file matching the
                        // pattern is downloaded into the temp directory in one call, and the
                        // returned list drives the NcXMLDatei creation further down.
                        if (!XMLControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            if (XMLControllerKonfiguration.DatumsOptionen == NeDatumsOptionen.Alle)
                            {
                                tmpDownloadDateien = tmpFTP.DownloadDateien(XMLControllerKonfiguration.DateiNamenMuster, NcEnvironment.TempVerzeichnis);
                            }
                            else
                            {
                                // For Neueste or Aelteste, the listing with modification dates is
                                // fetched first; when the listing is null or empty nothing is
                                // downloaded and tmpDownloadDateien stays null.
                                List<NiFTPDatei> tmpDateiInfos = tmpFTP.DateienInformationenAuflisten(XMLControllerKonfiguration.DateiNamenMuster);
                                if (tmpDateiInfos != null && tmpDateiInfos.Count > 0)
                                {
                                    // In this branch any option other than Neueste takes the
                                    // minimum timestamp.
                                    long tmpDatum = 0;
                                    if (XMLControllerKonfiguration.DatumsOptionen == NeDatumsOptionen.Neueste)
                                    {
                                        tmpDatum = tmpDateiInfos.Max(d => d.GeaendertAmDatum.Ticks);
                                    }
                                    else
                                    {
                                        tmpDatum = tmpDateiInfos.Min(d => d.GeaendertAmDatum.Ticks);
                                    }

                                    // Unlike the local branch, only one file is chosen: the first
                                    // listing entry with the extreme timestamp. For entries at
                                    // 10:00, 10:05 and 10:05, Neueste downloads the earlier-listed
                                    // 10:05 file; its name is then used as the download pattern.
                                    NiFTPDatei tmpDateiInfoMaxDatum = tmpDateiInfos.Where(d => d.GeaendertAmDatum.Ticks == tmpDatum).FirstOrDefault();

                                    if (tmpDateiInfoMaxDatum != null)
                                    {
                                        tmpDownloadDateien = tmpFTP.DownloadDateien(tmpDateiInfoMaxDatum.Name, NcEnvironment.TempVerzeichnis);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With triggers, the trigger files are listed on the server using
                            // pattern plus suffix, and the data files to fetch are derived from
                            // their names.
                            List<string> tmpTriggerDownloadDateien = new List<string>();
                            if (XMLControllerKonfiguration.DatumsOptionen == NeDatumsOptionen.Alle)
                                tmpTriggerDownloadDateien = tmpFTP.DateienAuflisten(string.Format("{0}{1}", XMLControllerKonfiguration.DateiNamenMuster, XMLControllerKonfiguration.TriggerDateiNamenEndung));
                            else
                            {
                                // Same date selection as above, but applied to the trigger files,
                                // so at most one trigger, and thus one data file, is taken for
                                // Neueste or Aelteste.
                                List<NiFTPDatei> tmpTriggerDateiInfos = tmpFTP.DateienInformationenAuflisten(string.Format("{0}{1}", XMLControllerKonfiguration.DateiNamenMuster, XMLControllerKonfiguration.TriggerDateiNamenEndung));
                                if (tmpTriggerDateiInfos != null && tmpTriggerDateiInfos.Count > 0)
                                {
                                    long tmpDatum = 0;
                                    if (XMLControllerKonfiguration.DatumsOptionen == NeDatumsOptionen.Neueste)
                                    {
                                        tmpDatum = tmpTriggerDateiInfos.Max(d => d.GeaendertAmDatum.Ticks);
                                    }
                                    else
                                    {
                                        tmpDatum = tmpTriggerDateiInfos.Min(d => d.GeaendertAmDatum.Ticks);
                                    }

                                    // The first trigger in listing order that carries the extreme
                                    // timestamp is chosen.
                                    NiFTPDatei tmpDateiInfoMaxDatum = tmpTriggerDateiInfos.Where(d => d.GeaendertAmDatum.Ticks == tmpDatum).FirstOrDefault();
                                    tmpTriggerDownloadDateien.Add(tmpDateiInfoMaxDatum.Name);         
                                }
                            }

                            // Each trigger is downloaded to the temp directory before its data
                            // file; the data name is the trigger name cut at the last suffix
                            // occurrence, e.g. "b.xml.trg" becomes "b.xml".
                            tmpDownloadDateien = new List<string>();
                            foreach (var tmpTriggerDatei in tmpTriggerDownloadDateien)
                            {
                                //Triggerdatei herunterladen
                                tmpFTP.DownloadDatei(tmpTriggerDatei, NcEnvironment.TempVerzeichnis);

                                //DatenDatei herunterladen
                                int tmpSuffixIndex = tmpTriggerDatei.LastIndexOf(XMLControllerKonfiguration.TriggerDateiNamenEndung);
                                string tmpDatenDateiName = tmpTriggerDatei.Substring(0, tmpSuffixIndex);
                                // The derived data name is passed as the download pattern, and all
                                // files that call returns are appended to the list.
                                tmpDownloadDateien.AddRange(tmpFTP.DownloadDateien(tmpDatenDateiName, NcEnvironment.TempVerzeichnis));
                            }
                        }

                        
                        //Dateien der Liste hinzufügen
                        if (tmpDownloadDateien != null)
                        {
                            // Only the file name is kept and the NcXMLDatei points at the temp
                            // directory, so later backup or error handling renames the downloaded
                            // copy there, while deleting the source on the server uses the
                            // configured FTP directory.
                            foreach (var tmpDownloadDatei in tmpDownloadDateien)
                            { 
                                NcXMLDatei tmpXMLDatei = new NcXMLDatei(this, Path.GetFileName(tmpDownloadDatei), NcEnvironment.TempVerzeichnis);
                                tmpNiXMLDateien.Add(tmpXMLDatei);
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        // Every exception in the FTP branch, including those from the download
                        // helpers and from creating NcXMLDatei, is rethrown as NexException with
                        // text ID_169, the original message and the original exception as inner
                        // exception.
                        throw new NexException(mVorgang, string.Format(Texte.ID_169, ex.Message), ex);
                    }
                    finally
                    {
                        //FTP schließen
                        try
                        {
                            // Errors while closing are swallowed so they cannot replace an
                            // exception already leaving the try block.
                            tmpFTP.VerbindungBeenden();
                        }
                        catch
                        { }
                    }
                    break;
                default:
                    // Reached for connection kinds other than Lokal and FTP.
                    throw new NexException(mVorgang, string.Format(Texte.ID_171, XMLControllerKonfiguration.DateiVerbindungsArt));
            }

            #region XML-Dateien einlesen
            // Only files whose content parses are added here; this list, not the candidate list,
            // is returned.
            List<NiXMLDatei> tmpXMLDateien = new List<NiXMLDatei>();
            foreach (var tmpXMLDatei in tmpNiXMLDateien)
            {
                // A file that raises NexXMLException while being parsed is handed to
                // FehlerhafteXMLDateiBehandeln, which moves it to the error folder and removes the
                // source, and then the exception is rethrown. The whole read stops there, so files
                // already parsed are not returned and later files are not parsed; other exception
                // types leave without this handling.
                try
                {
                    ((NcXMLDatei)tmpXMLDatei).XMLDokumentEinlesen(); 

                    tmpXMLDateien.Add(tmpXMLDatei);
                }
                catch (NexXMLException ex)
                {
                    //XML File nicht lesbar/ nicht gültig --> quittieren (direkt zum Fehlerverzeichnis verschieben)
                    FehlerhafteXMLDateiBehandeln(((NcXMLDatei)tmpXMLDatei), ex.Message);
                    throw ex;
                }
            }
            // An empty list comes back when no candidates were found.
            return tmpXMLDateien; 
            #endregion
        }

        /// <summary>
        /// XML-Dokumente schreiben
        /// </summary>
        public void XMLDokumenteSchreiben(string pXMLDatei)
        {
            // The stylesheet is reloaded before every write, so edits to the XSLT file take effect
            // on the next call.
            XMLTransformationEinlesen();

            switch (XMLControllerKonfiguration.DateiVerbindungsArt)
            {
                case NeDateiVerbindungsArten.Lokal:
                    try
                    {
                        string tmpDateiPath = string.Empty;

                        //Sonderzeichen "*" im Dateinamen-Muster wird mit einer fortlaufenden Nummer ersetzt --> Bei einem Dateinamen-Muster ohne "*" soll die Datei ggf. (falls sie bereits vorhanden ist) 
                        //überschrieben werden!
                        if (XMLControllerKonfiguration.DateiNamenMuster.Contains("*"))
                        {
                            // First candidate: the pattern with every "*" removed, e.g. "out*.xml"
                            // gives "out.xml".
                            string tmpLokalerDateiName = XMLControllerKonfiguration.DateiNamenMuster.Replace("*", "");
                            tmpDateiPath = Path.Combine(XMLControllerKonfiguration.LokalesVerzeichnis, tmpLokalerDateiName);

                            if (File.Exists(tmpDateiPath))
                            {
                                bool tmpDateinameVorhanden = false;
                                int tmpNummer = 1;
                                // Numbers are tried from 1 upward, each replacing every "*". If
                                // "out.xml" and "out1.xml" exist, "out2.xml" is used; a pattern
                                // "a*b*.xml" with number 2 gives "a2b2.xml".
                                while (!tmpDateinameVorhanden)
                                {
                                    tmpLokalerDateiName = XMLControllerKonfiguration.DateiNamenMuster.Replace("*", tmpNummer.ToString());
                                    tmpDateiPath = Path.Combine(XMLControllerKonfiguration.LokalesVerzeichnis, tmpLokalerDateiName);

                                    if (!File.Exists(tmpDateiPath))
                                    {
                                        tmpDateinameVorhanden = true;
                                    }
                                    else
                                    {
                                        tmpNummer++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without "*" the pattern itself is the file name, and
                            // File.WriteAllText below replaces an existing file of that name.
                            tmpDateiPath = Path.Combine(XMLControllerKonfiguration.LokalesVerzeichnis, XMLControllerKonfiguration.DateiNamenMuster);
                        }

                        // The folder is created only after the name is chosen; File.Exists returns
                        // false for a path inside a folder that does not exist, so name selection
                        // then yields the bare name.
                        if (!Directory.Exists(XMLControllerKonfiguration.LokalesVerzeichnis))
                        {
                            Directory.CreateDirectory(XMLControllerKonfiguration.LokalesVerzeichnis);
                        }

                        //XML-Transformieren falls vorhanden
                        pXMLDatei = TransformXML(pXMLDatei, tmpDateiPath);

                        // File.WriteAllText without an encoding argument writes UTF-8 without a
                        // byte order mark.
                        File.WriteAllText(tmpDateiPath, pXMLDatei);

                        if (XMLControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            // The trigger is written after the data file, so a reader that waits
                            // for the trigger, as the read path here does, finds the data file
                            // already complete; its name is the full data path plus the suffix and
                            // its content is "1".
                            File.WriteAllText(tmpDateiPath + XMLControllerKonfiguration.TriggerDateiNamenEndung, "1");
                        }
                    }
                    catch(Exception ex)
                    {
                        // Any failure, including a failed transformation or an unwritable folder,
                        // becomes NexDateiException with text ID_261 naming pattern, folder and
                        // original message.
                        throw new NexDateiException(mVorgang, string.Format(Texte.ID_261, XMLControllerKonfiguration.DateiNamenMuster, XMLControllerKonfiguration.LokalesVerzeichnis, ex.Message));
                    }

                    break;
                case NeDateiVerbindungsArten.FTP:
                    #region FTP
                    // A new client per write; the finally block below closes it in every case.
                    NiFTP tmpFTP = new NcFTP();
                    //Dateiname muss bei allen Dateien gleich sein --> daher für das Schreiben wird ermittelt welcher Name verwendet werden kann 
                    //--> Sonderzeichen "*" im Dateinamen-Muster wird mit einer fortlaufenden Nummer ersetzt
                    //--> Bei einem Dateinamen-Muster ohne "*" soll die Datei auf dem FTP-Server überschrieben werden!
                    string tmpDateiName = string.Empty;
                    try
                    {
                        // The connection is opened and the upload directory selected before a name
                        // is chosen, because the name is checked against that directory's listing.
                        tmpFTP.Verbinden(XMLControllerKonfiguration.FTPServer, XMLControllerKonfiguration.FTPBenutzer, XMLControllerKonfiguration.FTPPasswort);
                        tmpFTP.VerzeichnisWechseln(XMLControllerKonfiguration.FTPVerzeichnis);

                        string tmpTempDateiPath = Path.Combine(NcEnvironment.TempVerzeichnis, XMLControllerKonfiguration.DateiNamenMuster);

                        //Sonderzeichen "*" im Dateinamen-Muster wird mit einer fortlaufenden Nummer ersetzt
                        if (XMLControllerKonfiguration.DateiNamenMuster.Contains("*"))
                        {
                            // Existing names are taken from the server listing for the pattern; if
                            // it is null or empty, the bare name without "*" is used without
                            // further checks.
                            List<string> tmpVorhandeneDateien = tmpFTP.DateienAuflisten(XMLControllerKonfiguration.DateiNamenMuster);
                            if(tmpVorhandeneDateien != null && tmpVorhandeneDateien.Count > 0)
                            {
                                // Candidates are checked only against this snapshot of the
                                // listing, as plain string entries, so the check relies on
                                // DateienAuflisten returning bare file names.
                                List<string> tmpAktuelleDateieliste = new List<string>(tmpVorhandeneDateien);

                                tmpDateiName = XMLControllerKonfiguration.DateiNamenMuster.Replace("*", "");
                                if(tmpAktuelleDateieliste.Contains(tmpDateiName))
                                {
                                    bool tmpDateinameVorhanden = false;
                                    int tmpNummer = 1;
                                    while (!tmpDateinameVorhanden)
                                    {
                                        // Same numbering as the local case: for "out*.xml" with
                                        // "out.xml" and "out1.xml" listed, "out2.xml" is chosen.
                                        tmpDateiName = XMLControllerKonfiguration.DateiNamenMuster.Replace("*", tmpNummer.ToString());
                                        if (!tmpAktuelleDateieliste.Contains(tmpDateiName))
                                        {
                                            tmpDateinameVorhanden = true;
                                        }
                                        else
                                        {
                                            tmpNummer++;
                                        }
                                    }
                                }                               
                            }
                            else
                            {
                                tmpDateiName = XMLControllerKonfiguration.DateiNamenMuster.Replace("*", "");
                            }                            
                        }
                        else
                        {
                            // Without "*" the pattern is used as the name as it is.
                            tmpDateiName = XMLControllerKonfiguration.DateiNamenMuster;
                        }

                        //XML-Transformieren falls vorhanden
                        pXMLDatei = TransformXML(pXMLDatei, tmpDateiName);

                        //NachrichtenDatei temporär schreiben und hochladen
                        string tmpNachrichtenDateiPath = Path.Combine(NcEnvironment.TempVerzeichnis, tmpDateiName);
                        // The chosen name is given to the temporary file itself, and UploadDatei
                        // receives only that local path.
                        File.WriteAllText(tmpNachrichtenDateiPath, pXMLDatei);

                        //NachrichtenDatei hochladen
                        tmpFTP.UploadDatei(tmpNachrichtenDateiPath);

                        // The trigger is built locally as the message path plus suffix with
                        // content "1" and uploaded after the message file, then removed from the
                        // temp directory.
                        if (XMLControllerKonfiguration.TriggerDateienVerwenden)
                        {
                            string tmpTriggerDateiPath = tmpNachrichtenDateiPath + XMLControllerKonfiguration.TriggerDateiNamenEndung;
                            File.WriteAllText(tmpTriggerDateiPath, "1");

                            //TriggerDatei hochladen
                            tmpFTP.UploadDatei(tmpTriggerDateiPath);

                            //TriggerDatei lokal löschen
                            File.Delete(tmpTriggerDateiPath);
                        }

                        //Nachrichtendatei lokal löschen 
                        File.Delete(tmpNachrichtenDateiPath);
                    }
                    catch (Exception ex)
                    {
                        // Any failure in connecting, naming, transforming, writing or uploading
                        // becomes NexDateiException with text ID_262 naming pattern, FTP directory
                        // and original message.
                        throw new NexDateiException(mVorgang, string.Format(Texte.ID_262, XMLControllerKonfiguration.DateiNamenMuster, XMLControllerKonfiguration.FTPVerzeichnis, ex.Message));
                    }
                    finally
                    {
                        //FTP schließen
                        try
                        {
                            // Close errors are swallowed so they do not hide an exception from the
                            // try block.
                            tmpFTP.VerbindungBeenden();                        
                        }
                        catch
                        { }
                    }
                    #endregion
                    break;
                default:
                    throw new NexException(mVorgang, string.Format(Texte.ID_171, XMLControllerKonfiguration.DateiVerbindungsArt));
            }
        }

        /// <summary>
        /// Fehlerhafte XML-Datei behandeln (bei Datenempfang nicht einlesbare XML-Datei: Datei in Fehlerverzeichnis verschieben, dort Fehlerdatei erzeugen)
        /// </summary>
        /// <param name="pXMLDatei"></param>
        /// <param name="pFehler"></param>
        /// <remarks></remarks>
        public void FehlerhafteXMLDateiBehandeln(NiXMLDatei pXMLDatei, string pFehler)
        {
            // The cast requires an NcXMLDatei; trigger settings and folders are read from the
            // model attached to that file, while the FTP credentials come from this model's
            // configuration.
            NcXMLDatei tmpXMLDatei = (NcXMLDatei)pXMLDatei;

            //Paramter auf die innerhalb des Blocks verwendet werden sollen
            bool tmpTriggerDateienVerwenden = tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.TriggerDateienVerwenden;
            string tmpTriggerDateiNamenEndung = tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.TriggerDateiNamenEndung;
            bool tmpTriggerDateienSichern = tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.TriggerDateienSichern;

            // One client serves both switches below; it is connected separately in each FTP branch
            // and closed in each branch's finally.
            NiFTP tmpFTP = new NcFTP();
            // The kind of the error folder is configured separately from the kind of the receive
            // location; the second switch below removes the source according to the receive kind.
            switch (tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.FehlerVerzeichnisVerbindungsArt)
            {
                case NeDateiVerbindungsArten.Lokal:
                    //Fehlerverzeichnis
                    string tmpFehlerVerzeichnis = tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.FehlerVerzeichnis;
                    // With no error folder configured, the rejected file stays in the directory it
                    // was read from, renamed with a timestamp and joined by its log file.
                    if (string.IsNullOrEmpty(tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.FehlerVerzeichnis))
                    {
                        //Empfangsverzeichnis
                        tmpFehlerVerzeichnis = (pXMLDatei as NcXMLDatei).Verzeichnis;
                    }

                    //Variablen vorbereiten
                    string tmpFehlerXmlDatei = string.Empty;
                    string tmpFehlerLogDatei = string.Empty;
                    string tmpFehlerTriggerDatei = string.Empty;

                    //XML-Datei (optional mit Triggerdatei)
                    try
                    {
                        // The file is moved under a timestamped name such as
                        // "a-<yyyyMMddHHmmss>.xml" and a log "a-<yyyyMMddHHmmss>.xml.log" holding
                        // the error text is written beside it.
                        FehlerhafteXMLDateiLokalSichern(pXMLDatei.DateiName, (pXMLDatei as NcXMLDatei).Verzeichnis, tmpFehlerVerzeichnis, pFehler, tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung, tmpTriggerDateienSichern,
                            out tmpFehlerXmlDatei, out tmpFehlerLogDatei, out tmpFehlerTriggerDatei);
                    }
                    catch (Exception ex)
                    {
                        // When this method runs from XMLDokumenteEinlesen's catch block, this
                        // exception leaves in place of the original parse error.
                        throw new NexXMLException(mVorgang, string.Format(Texte.ID_263, pXMLDatei.DateiName, ex.Message), ex);
                    }
                    break;
                case NeDateiVerbindungsArten.FTP:
                    //FTP-Verbindung
                    try
                    {
                        // For an FTP error folder, the file is first renamed in its own local
                        // directory, then the results are uploaded into the error folder, or into
                        // the receive folder when none is set.
                        tmpFTP.Verbinden(XMLControllerKonfiguration.FTPServer, XMLControllerKonfiguration.FTPBenutzer, XMLControllerKonfiguration.FTPPasswort);

                        //Fehlerverzeichnis
                        string tmpFTPFehlerVerzeichnis = tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.FehlerVerzeichnis;
                        if (string.IsNullOrEmpty(tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.FehlerVerzeichnis))
                        {
                            //Empfangsverzeichnis
                            tmpFTPFehlerVerzeichnis = tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.FTPVerzeichnis;
                        }
                        tmpFTP.VerzeichnisWechseln(tmpFTPFehlerVerzeichnis);

                        //Variablen vorbereiten
                        tmpFehlerXmlDatei = string.Empty;
                        tmpFehlerLogDatei = string.Empty;
                        tmpFehlerTriggerDatei = string.Empty;

                        //XML-Datei (optional mit Triggerdatei) lokal erzeugen
                        try
                        {
                            // Source and target directory are the same here, so the call only
                            // renames the file in place and writes the log beside it, ready for
                            // upload.
                            FehlerhafteXMLDateiLokalSichern(pXMLDatei.DateiName, (pXMLDatei as NcXMLDatei).Verzeichnis, (pXMLDatei as NcXMLDatei).Verzeichnis, pFehler, tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung,
                                tmpTriggerDateienSichern, out tmpFehlerXmlDatei, out tmpFehlerLogDatei, out tmpFehlerTriggerDatei);
                        }
                        catch (Exception ex)
                        {
                            throw new NexXMLException(mVorgang, string.Format(Texte.ID_264, pXMLDatei.DateiName, ex.Message), ex);
                        }

                        //Dateien ins Fehlerverzeichnis hochladen
                        tmpFTP.UploadDatei(tmpFehlerXmlDatei);
                        tmpFTP.UploadDatei(tmpFehlerLogDatei);
                        if (tmpTriggerDateienVerwenden)
                        {
                            if (tmpTriggerDateienSichern)
                            {
                                tmpFTP.UploadDatei(tmpFehlerTriggerDatei);
                            }
                        }                      

                        //Dateien lokal löschen
                        XMLDateiLokalLoeschen(tmpFehlerXmlDatei, tmpFehlerXmlDatei, tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung);
                        // The log file is deleted by splitting its full path into name and
                        // directory.
                        XMLDateiLokalLoeschen(Path.GetFileName(tmpFehlerLogDatei), Path.GetDirectoryName(tmpFehlerLogDatei), false, String.Empty);
                     
                    }
                    finally
                    {
                        try
                        {
                            tmpFTP.VerbindungBeenden();
                        }
                        catch
                        { }
                    }
                    break;
                default:
                    // Reached when the error folder kind is neither Lokal nor FTP; the message
                    // text is built from the receive connection kind.
                    throw new NexException(mVorgang, string.Format(Texte.ID_171, tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.DateiVerbindungsArt));
            }

            //Datei löschen
            switch (tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.DateiVerbindungsArt)
            {
                // After a local move the source is already gone, so the existence checks in
                // XMLDateiLokalLoeschen make this step remove only what is left, such as a trigger
                // that was not kept.
                case NeDateiVerbindungsArten.Lokal:
                    XMLDateiLokalLoeschen(pXMLDatei.DateiName, (pXMLDatei as NcXMLDatei).Verzeichnis, tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung);          
                    break;
                case NeDateiVerbindungsArten.FTP:
                    try
                    {
                        // For an FTP receive location, the original file and, if used, its trigger
                        // are removed from the configured FTP directory on the server.
                        tmpFTP.Verbinden(XMLControllerKonfiguration.FTPServer, XMLControllerKonfiguration.FTPBenutzer, XMLControllerKonfiguration.FTPPasswort);
                        XMLDateiFTPLoeschen(pXMLDatei.DateiName, tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.FTPVerzeichnis, tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung, tmpFTP);
                    }
                    finally
                    {
                        //FTP schließen
                        try
                        {
                            tmpFTP.VerbindungBeenden();
                        }
                        catch
                        { }
                    }
                    // This switch has no default branch, so a receive kind other than Lokal or FTP
                    // leaves the source where it is.
                    break;
            }
        }

        /// <summary>
        /// XML-Datei quittieren
        /// </summary>
        /// <param name="pXMLDatei"></param>
        /// <remarks></remarks>
        public void XMLDateiQuittieren(NiXMLDatei pXMLDatei)
        {
            // The backup path mirrors FehlerhafteXMLDateiBehandeln without a log file; with no
            // backup folder configured, the file is only deleted by the second switch and no copy
            // is kept.
            NcXMLDatei tmpXMLDatei = (NcXMLDatei)pXMLDatei;
            
            //Paramter auf die innerhalb des Blocks verwendet werden sollen
            bool tmpTriggerDateienVerwenden = tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.TriggerDateienVerwenden;
            string tmpTriggerDateiNamenEndung = tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.TriggerDateiNamenEndung;
            bool tmpTriggerDateienSichern = tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.TriggerDateienSichern;
                
            string tmpSicherungsXmlDatei = string.Empty;
            string tmpSicherungsTriggerDatei = string.Empty;
            NiFTP tmpFTP = new NcFTP();
            // The backup folder kind picks how the copy is kept; the receive kind, used in the
            // second switch, picks how the source is removed.
            switch (tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.SicherungsVerzeichnisVerbindungsArt)
	        {
                case NeDateiVerbindungsArten.Lokal:
                    //nur falls Sicherungsverzeichnis verwendet wird, wird die Datei verschoben
                    if (!string.IsNullOrEmpty(tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.SicherungsVerzeichnis))
                    {
                        try
                        {
                            // The file moves into the backup folder as
                            // "<name>-<yyyyMMddHHmmss><ext>", with the trigger moved or deleted
                            // according to the trigger settings.
                            XMLDateiLokalSichern(pXMLDatei.DateiName, (pXMLDatei as NcXMLDatei).Verzeichnis, tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.SicherungsVerzeichnis,
                                                         tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung, tmpTriggerDateienSichern, out tmpSicherungsXmlDatei, out tmpSicherungsTriggerDatei);
                        }
                        catch (Exception ex)
                        {
                            // Any failure during the local backup becomes NexXMLException with
                            // text ID_265.
                            throw new NexXMLException(mVorgang, string.Format(Texte.ID_265, pXMLDatei.DateiName, ex.Message), ex);
                        }
                    }
                    break;
                case NeDateiVerbindungsArten.FTP:
                    try
                    {
                        //nur falls Sicherungsverzeichnis verwendet wird, wird die Datei verschoben
                        if (!string.IsNullOrEmpty(tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.SicherungsVerzeichnis))
                        {
                            //FTP öffnen
                            try
                            {
                                // The connection is opened only when a backup folder is set;
                                // otherwise the finally block still calls close on an unopened
                                // client and swallows any error.
                                tmpFTP.Verbinden(XMLControllerKonfiguration.FTPServer, XMLControllerKonfiguration.FTPBenutzer, XMLControllerKonfiguration.FTPPasswort);

                                //Verzeichnis wechseln                        
                                string tmpFTPVerzeichnis = tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.SicherungsVerzeichnis;
                                // The backup folder setting is used as the server directory for
                                // the upload.
                                tmpFTP.VerzeichnisWechseln(tmpFTPVerzeichnis);

                                //XML-Datei (optional mit Triggerdatei) lokal schreiben
                                XMLDateiLokalSichern(pXMLDatei.DateiName, (pXMLDatei as NcXMLDatei).Verzeichnis, (pXMLDatei as NcXMLDatei).Verzeichnis,
                                                     tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung, tmpTriggerDateienSichern, out tmpSicherungsXmlDatei, out tmpSicherungsTriggerDatei);

                                //Dateien lokal ins Sicherungsverzeichnis hochladen 
                                tmpFTP.UploadDatei(tmpSicherungsXmlDatei);
                                // The renamed XML file is uploaded to the backup folder; the
                                // trigger is uploaded only when triggers are used and are to be
                                // kept. The local renamed copy is removed after this try block
                                // succeeds.
                                if (tmpTriggerDateienVerwenden)
                                {
                                    if (tmpTriggerDateienSichern)
                                    {
                                        tmpFTP.UploadDatei(tmpSicherungsTriggerDatei);
                                    }
                                }
                               
                            }
                            catch (Exception ex)
                            {
                                // Failures while connecting, renaming or uploading are rethrown as
                                // NexXMLException with text ID_265.
                                throw new NexXMLException(mVorgang, string.Format(Texte.ID_265, pXMLDatei.DateiName, ex.Message), ex);
                            }

                            //XML-Datei (optional mit Triggerdatei) lokal löschen
                            XMLDateiLokalLoeschen(Path.GetFileName(tmpSicherungsXmlDatei), Path.GetDirectoryName(tmpSicherungsXmlDatei), tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung);                      
                        }
                    }
                    finally
                    {
                        //FTP schließen
                        try
                        {
                            tmpFTP.VerbindungBeenden();
                        }
                        catch
                        { }
                    }
                    break;
                default:
                    // Reached when the backup folder kind is neither Lokal nor FTP; the message
                    // text is built from the receive connection kind.
                    throw new NexException(mVorgang, string.Format(Texte.ID_171, tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.DateiVerbindungsArt));
	        }

            //Datei löschen
            switch (tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.DateiVerbindungsArt)
            {
                case NeDateiVerbindungsArten.Lokal:
                    // Local sources that were already moved are skipped by the existence checks;
                    // with no backup folder, this is where the file and its trigger are deleted.
                    XMLDateiLokalLoeschen(pXMLDatei.DateiName, (pXMLDatei as NcXMLDatei).Verzeichnis, tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung);          
                    break;
                case NeDateiVerbindungsArten.FTP:
                    try
                    {
                        // The same client is connected again to delete the original file and
                        // trigger from the FTP receive directory.
                        tmpFTP.Verbinden(XMLControllerKonfiguration.FTPServer, XMLControllerKonfiguration.FTPBenutzer, XMLControllerKonfiguration.FTPPasswort);
                        XMLDateiFTPLoeschen(pXMLDatei.DateiName, tmpXMLDatei.XMLConnectorModel.XMLControllerKonfiguration.FTPVerzeichnis, tmpTriggerDateienVerwenden, tmpTriggerDateiNamenEndung, tmpFTP);                
                    }
                    finally
                    {
                        //FTP schließen
                        try
                        {
                            tmpFTP.VerbindungBeenden();
                        }
                        catch
                        { }
                    }
                    break;
            }
            
        }
       
        /// <summary>
        /// XML-Datei (optional mit Triggerdatei) lokal schreiben
        /// </summary>
        /// <param name="pDateiName"></param>
        /// <param name="pQuellVerzeichnis"></param>
        /// <param name="pZielVerzeichnis"></param>
        /// <param name="pTriggerDateieVerwenden"></param>
        /// <param name="pTriggerDateiNamenEndung"></param>
        /// <param name="pTriggerDateienSichern"></param>
        /// <param name="pXmlDateiPfad"></param>
        /// <param name="pTriggerDateiPfad"></param>
        /// <remarks></remarks>
        private void XMLDateiLokalSichern(string pDateiName, string pQuellVerzeichnis, string pZielVerzeichnis, bool pTriggerDateieVerwenden, string pTriggerDateiNamenEndung, bool pTriggerDateienSichern,
                                          out string pXmlDateiPfad, out string pTriggerDateiPfad)
        {
            //Argumente validieren
            if (string.IsNullOrEmpty(pZielVerzeichnis))
                throw new NexArgumentException(null, Texte.ID_266);

            // The checks run before any file is touched; the target folder is checked first, and
            // the exceptions carry no process context.
            if (string.IsNullOrEmpty(pQuellVerzeichnis))
                throw new NexArgumentException(null, Texte.ID_267);

            if (string.IsNullOrEmpty(pDateiName))
                throw new NexArgumentException(null, Texte.ID_268);

            //XML-Datei
            string tmpDateiPath = Path.Combine(pQuellVerzeichnis, pDateiName);
            // One timestamp serves both the XML and the trigger name, so the pair keeps matching
            // names. Its resolution is one second, so two saves of the same name within one second
            // produce the same target, and File.Move throws IOException when that target exists.
            var tmpSichernDatum = DateTime.Now;
            // "order.xml" becomes "order-<yyyyMMddHHmmss>.xml"; a name without extension gets only
            // the dash and the timestamp.
            string tmpNeuerDateiName = string.Format("{0}-{1}{2}", Path.GetFileNameWithoutExtension(pDateiName), tmpSichernDatum.ToString("yyyyMMddHHmmss"), Path.GetExtension(pDateiName));
            pXmlDateiPfad = Path.Combine(pZielVerzeichnis, tmpNeuerDateiName);
            // File.Move throws when the source file does not exist, so the XML file must still be
            // present in the source folder.
            File.Move(tmpDateiPath, pXmlDateiPfad);

            //Trigger-Datei
            pTriggerDateiPfad = "";
            if (pTriggerDateieVerwenden)
            {
                // The trigger is expected beside the data file under the full data name plus the
                // suffix, e.g. "order.xml.trg".
                tmpDateiPath = tmpDateiPath + pTriggerDateiNamenEndung;
                if (pTriggerDateienSichern)
                {
                    // The saved trigger keeps the data file's extension before the suffix, e.g.
                    // "order-<yyyyMMddHHmmss>.xml.trg".
                    tmpNeuerDateiName = string.Format("{0}-{1}{2}{3}", Path.GetFileNameWithoutExtension(pDateiName), tmpSichernDatum.ToString("yyyyMMddHHmmss"), Path.GetExtension(pDateiName), pTriggerDateiNamenEndung);
                    pTriggerDateiPfad = Path.Combine(pZielVerzeichnis, tmpNeuerDateiName);
                    // Keeping the trigger requires it to exist, as File.Move fails otherwise; when
                    // it is not kept, a missing trigger is fine because deletion is guarded.
                    File.Move(tmpDateiPath, pTriggerDateiPfad);
                }
                else
                {
                    if (File.Exists(tmpDateiPath))
                        File.Delete(tmpDateiPath);
                }               
            }
        }

        /// <summary>
        /// XML-Datei (optional mit Triggerdatei) lokal löschen
        /// </summary>
        /// <param name="pDateiName"></param>
        /// <param name="pVerzeichnis"></param>
        /// <param name="pTriggerDateieVerwenden"></param>
        /// <param name="pTriggerDateiNamenEndung"></param>
        /// <remarks></remarks>
        private void XMLDateiLokalLoeschen(string pDateiName, string pVerzeichnis, bool pTriggerDateieVerwenden, string pTriggerDateiNamenEndung)
        {
            //Datei löschen
            string tmpdateiPfad = Path.Combine(pVerzeichnis, pDateiName);
            // Both deletions check for existence first, so calling this for files already moved or
            // never created does nothing.
            if (File.Exists(tmpdateiPfad))
                File.Delete(tmpdateiPfad);

            //Trigger löschen
            if (pTriggerDateieVerwenden)
            {
                // The trigger path is the data path with the suffix appended.
                tmpdateiPfad = tmpdateiPfad + pTriggerDateiNamenEndung;
                if (File.Exists(tmpdateiPfad))
                    File.Delete(tmpdateiPfad);
            }
        }

        /// <summary>
        /// XML-Datei (optional mit Triggerdatei) auf dem FTP löschen
        /// </summary>
        /// <param name="pDateiName"></param>
        /// <param name="pVerzeichnis"></param>
        /// <param name="pTriggerDateieVerwenden"></param>
        /// <param name="pTriggerDateiNamenEndung"></param>
        /// <param name="pFTP"></param>
        /// <remarks></remarks>
        private void XMLDateiFTPLoeschen(string pDateiName, string pVerzeichnis, bool pTriggerDateieVerwenden, string pTriggerDateiNamenEndung, NiFTP pFTP)
        {
            string tmpVerzeichnis = pVerzeichnis;
            // A leading "/" is added so the directory change starts at the server root, e.g. "in"
            // becomes "/in" while "/in" stays as it is.
            if (!pVerzeichnis.StartsWith("/"))
            {
                tmpVerzeichnis = string.Format("/{0}", tmpVerzeichnis);  
            }
            // The current directory is changed here, so the caller's client is left in this
            // directory afterwards.
            pFTP.VerzeichnisWechseln(tmpVerzeichnis);

            //Datei löschen
            List<string> tmpDateien = pFTP.DateienAuflisten();
            // The listing is checked first so that a file already gone on the server is skipped
            // instead of making the delete fail.
            if (tmpDateien.Contains(Path.GetFileName(pDateiName)))
            {
                pFTP.DateiLoeschen(pDateiName);
            }
                                
            //Trigger löschen
            tmpDateien = pFTP.DateienAuflisten();
            // The listing is fetched again after the first deletion before the trigger is looked
            // for; the trigger name is the data name plus the suffix.
            string tmpTriggerDateiName = pDateiName + pTriggerDateiNamenEndung;
            if (pTriggerDateieVerwenden)
            {
                if (tmpDateien.Contains(Path.GetFileName(tmpTriggerDateiName)))
                {
                    pFTP.DateiLoeschen(tmpTriggerDateiName);
                }
            }
        }

        /// <summary>
        /// Fehlerhafte XML-Datei (optional mit Triggerdatei) lokal schreiben
        /// </summary>
        /// <param name="pDateiName"></param>
        /// <param name="pQuellVerzeichnis"></param>
        /// <param name="pZielVerzeichnis"></param>
        /// <param name="pFehler"></param>
        /// <param name="pTriggerDateieVerwenden"></param>
        /// <param name="pTriggerDateiNamenEndung"></param>
        /// <param name="pTriggerDateienSichern"></param>
        /// <param name="pErrorXmlDateiPfad"></param>
        /// <param name="pErrorLogDateiPfad"></param>
        /// <param name="pErrorTriggerDateiPfad"></param>
        /// <remarks></remarks>
        private void FehlerhafteXMLDateiLokalSichern(string pDateiName, string pQuellVerzeichnis, string pZielVerzeichnis, string pFehler, bool pTriggerDateieVerwenden, string pTriggerDateiNamenEndung,
                                                     bool pTriggerDateienSichern, out string pErrorXmlDateiPfad, out string pErrorLogDateiPfad, out string pErrorTriggerDateiPfad)
        {
            //Argumente validieren
            if (string.IsNullOrEmpty(pZielVerzeichnis))
                throw new NexArgumentException(null, Texte.ID_266);

            // Same argument checks and order as XMLDateiLokalSichern.
            if (string.IsNullOrEmpty(pQuellVerzeichnis))
                throw new NexArgumentException(null, Texte.ID_267);

            if (string.IsNullOrEmpty(pDateiName))
                throw new NexArgumentException(null, Texte.ID_268);

            //XML-Datei und Error-Datei
            var tmpSichernDatum = DateTime.Now;
            // As in XMLDateiLokalSichern, "a.xml" is moved to "a-<yyyyMMddHHmmss>.xml" in the
            // target folder, and File.Move fails if the source is missing or the target already
            // exists.
            string tmpDateiPath = Path.Combine(pQuellVerzeichnis, pDateiName);
            string tmpNeuerDateiName = string.Format("{0}-{1}{2}", Path.GetFileNameWithoutExtension(pDateiName), tmpSichernDatum.ToString("yyyyMMddHHmmss"), Path.GetExtension(pDateiName));
            pErrorXmlDateiPfad = Path.Combine(pZielVerzeichnis, tmpNeuerDateiName);
            File.Move(tmpDateiPath, pErrorXmlDateiPfad);

            // The log file is named after the renamed XML file plus ".log", e.g.
            // "a-<yyyyMMddHHmmss>.xml.log", and contains the error text as given.
            string tmpErrorDateiName = string.Format("{0}.log", tmpNeuerDateiName);
            pErrorLogDateiPfad = Path.Combine(pZielVerzeichnis, tmpErrorDateiName);
            File.WriteAllText(pErrorLogDateiPfad, pFehler);

            //Trigger-Datei
            pErrorTriggerDateiPfad = "";
            if (pTriggerDateieVerwenden)
            {             
                // The trigger is looked for in the source folder as the original name plus suffix,
                // e.g. "a.xml.trg".
                string tmpDateiNameTrigger = string.Format("{0}{1}", pDateiName, pTriggerDateiNamenEndung);
                tmpDateiPath = Path.Combine(pQuellVerzeichnis, tmpDateiNameTrigger);
                if (pTriggerDateienSichern)
                {
                    //Trigger-Datei
                    tmpNeuerDateiName = string.Format("{0}{1}", tmpNeuerDateiName, pTriggerDateiNamenEndung);
                    // The kept trigger is named after the renamed XML file plus the suffix, e.g.
                    // "a-<yyyyMMddHHmmss>.xml.trg".
                    pErrorTriggerDateiPfad = Path.Combine(pZielVerzeichnis, tmpNeuerDateiName);
                    File.Move(tmpDateiPath, pErrorTriggerDateiPfad);
                }
                else
                {
                    // A trigger that is not kept is deleted if present; a missing one causes no
                    // error.
                    if (File.Exists(tmpDateiPath))
                    {
                        File.Delete(tmpDateiPath);
                    }
                }               
            }
        }

        /// <summary>
        /// XML-Transformation vorbereiten
        /// </summary>
        /// <remarks></remarks>
        public void XMLTransformationEinlesen()
        {
            //Prüfung, ob Transformation verwendet wird
            if (!XMLControllerKonfiguration.XSLTVerwenden)
            {
                // With XSLT disabled, XMLTransformation is left as it was.
                return;
            }

            //XML-Transformation einlesen (falls vorhanden)
            string tmpXsltPath = Path.Combine(XMLControllerKonfiguration.XSLTVerzeichnis, XMLControllerKonfiguration.XSLTDateiName);
            // The path is the XSLT folder combined with the file name; a missing file ends in
            // NexDateiException with text ID_269 before anything is replaced.
            if (!File.Exists(tmpXsltPath))
                throw new NexDateiException(mVorgang, string.Format(Texte.ID_269, XMLControllerKonfiguration.XSLTVerzeichnis, XMLControllerKonfiguration.XSLTDateiName));

            //Transformation einlesen falls vorhanden
            XMLTransformation = new XslCompiledTransform();
            // Each call builds and compiles a new instance, so a read or write always uses the
            // stylesheet as it is on disk at that moment; compile errors from Load pass through
            // unwrapped.
            XMLTransformation.Load(tmpXsltPath);
        }

        /// <summary>
        /// Nachrichteninhalt übergeben (XML-Nachricht) und Daten zurückgeben 
        /// </summary>
        /// <param name="pXMLDokument"></param>
        /// <param name="pDateiName"></param>
        /// <remarks></remarks>
        public string TransformXML(string pXMLDokument, string pDateiName)
        {
            //Prüfung, ob Transformation verwendet wird
            if (!XMLControllerKonfiguration.XSLTVerwenden || this.XMLTransformation == null)
            {
                //Transformation nicht verwendet--> Originalinhalt zurückgeben
                return pXMLDokument;
            }
            else
            {
                //Meldung in Stream umwandeln
                XmlDocument tmpMeldungDokument = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the message are not
                // fetched while it is parsed.
                tmpMeldungDokument.XmlResolver = null;
                // The string is encoded as UTF-8 and parsed from a stream; malformed input raises
                // XmlException here, which this method does not wrap.
                byte[] tmpBytes = Encoding.UTF8.GetBytes(pXMLDokument);
                MemoryStream tmpDateiMemory = new MemoryStream(tmpBytes);
                tmpDateiMemory.Flush();
                tmpDateiMemory.Position = 0;
                tmpMeldungDokument.Load(tmpDateiMemory);

                //Nachricht transformieren
                TransformXML(ref tmpMeldungDokument, pDateiName);

                //Transfomierte Meldung zurückgeben
                return tmpMeldungDokument.InnerXml;
            }
        }

        /// <summary>
        /// XML-Dokument direkt über Übergabe des Dokumentes transformieren
        /// </summary>
        /// <param name="pXMLDokument"></param>
        /// <param name="pDateiName"></param>
        /// <remarks></remarks>
        public void TransformXML(ref XmlDocument pXMLDokument, string pDateiName)
        {
            //Prüfung, ob Transformation verwendet wird
            if (!XMLControllerKonfiguration.XSLTVerwenden || this.XMLTransformation == null)
            {
                //Transformation nicht verwendet--> Originalinhalt zurückgeben
                return;
            }
            else
            {
                // The transform result goes into a memory stream, which is rewound and loaded back
                // into the same XmlDocument, replacing its whole content.
                MemoryStream nachrichtTransStream = new MemoryStream();
                try
                {
                    // If XSLTVerwenden is set but XMLTransformationEinlesen has not run yet,
                    // XMLTransformation is null and the method returns above without changing the
                    // document.
                    XMLTransformation.Transform(pXMLDokument.CreateNavigator(), null, nachrichtTransStream);
                    nachrichtTransStream.Seek(0, SeekOrigin.Begin);
                    // The output must be well-formed XML with one root element; text output or
                    // several top-level elements make Load throw, which the catch below reports.
                    pXMLDokument.Load(nachrichtTransStream);
                }
                catch (Exception ex)
                {
                    //Nachricht kann nicht konvertiert werden-->  quittieren da ungültige Nachricht
                    throw new NexXMLSchemaValidierungFehlgeschlagen(string.Format(Texte.ID_270, pDateiName, ex.Message));
                }
            }
        }

        /// <summary>
        /// Einstellungen in property speichern
        /// </summary>
        /// <param name="pDateiVerbindungsart"></param>
        /// <param name="pDateiNamenMuster"></param>
        /// <param name="pLokalesVerzeichnis"></param>
        /// <param name="pFTPServer"></param>
        /// <param name="pFTPVerzeichnis"></param>
        /// <param name="pFTPBenuter"></param>
        /// <param name="pFTPPasswort"></param>
        /// <remarks></remarks>
        internal void EinstellungenSpeichern(NeDateiVerbindungsArten pDateiVerbindungsart, string pDateiNamenMuster, string pLokalesVerzeichnis,
                                             string pFTPServer, string pFTPVerzeichnis, string pFTPBenuter, string pFTPPasswort)
        {
            //In Property sichern
            NcPropXMLConnector tmpProp = new NcPropXMLConnector(mVorgang);
            // The seven connection values go to the property store first and then into the shared
            // configuration, so the next read or write uses them; trigger, date, XSLT and folder
            // settings are not changed here.
            tmpProp.DateiNamenMuster = pDateiNamenMuster;
            tmpProp.DateiVerbindungsArt = pDateiVerbindungsart;
            tmpProp.LokalesVerzeichnis = pLokalesVerzeichnis;
            tmpProp.FTPServer = pFTPServer;
            tmpProp.FTPVerzeichnis = pFTPVerzeichnis;
            tmpProp.FTPBenutzer = pFTPBenuter;
            tmpProp.FTPPasswort = pFTPPasswort;

            //Konfiguration aktualisieren
            XMLControllerKonfiguration.DateiVerbindungsArt = pDateiVerbindungsart;
            // The configuration is updated after the property store, so handlers of
            // VerbindungsdatenGeandertEvent, raised after both steps, see the new values.
            XMLControllerKonfiguration.DateiNamenMuster = pDateiNamenMuster;
            XMLControllerKonfiguration.LokalesVerzeichnis = pLokalesVerzeichnis;
            XMLControllerKonfiguration.FTPServer = pFTPServer;
            XMLControllerKonfiguration.FTPVerzeichnis = pFTPVerzeichnis;
            XMLControllerKonfiguration.FTPBenutzer = pFTPBenuter;
            XMLControllerKonfiguration.FTPPasswort = pFTPPasswort;

            //Ereignis auslösen: Daten geändert
            if (VerbindungsdatenGeandertEvent != null)
                VerbindungsdatenGeandertEvent(); 
        }

        /// <summary>
        /// Einstellungen aus Property lesen
        /// </summary>
        /// <remarks></remarks>
        internal void EinstellungenLaden()
        {
            // The same seven values are copied the other way, from the property store into the
            // configuration, and the change event is raised even when the values read equal the
            // ones already set.
            NcPropXMLConnector tmpProp = new NcPropXMLConnector(mVorgang);
            XMLControllerKonfiguration.DateiVerbindungsArt = tmpProp.DateiVerbindungsArt;
            XMLControllerKonfiguration.DateiNamenMuster = tmpProp.DateiNamenMuster;
            XMLControllerKonfiguration.LokalesVerzeichnis = tmpProp.LokalesVerzeichnis;
            XMLControllerKonfiguration.FTPServer = tmpProp.FTPServer;
            XMLControllerKonfiguration.FTPVerzeichnis = tmpProp.FTPVerzeichnis;
            XMLControllerKonfiguration.FTPBenutzer = tmpProp.FTPBenutzer;
            XMLControllerKonfiguration.FTPPasswort = tmpProp.FTPPasswort;

            //Ereignis auslösen: Daten geändert
            if (VerbindungsdatenGeandertEvent != null)
                VerbindungsdatenGeandertEvent(); 
        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// Delegate: Verbindungsdaten geändert
        /// </summary>
        internal delegate void NdVerbindungsdatenGeandert();

        /// <summary>
        /// Event: Verbindungsdaten geändert
        /// </summary>
        internal event NdVerbindungsdatenGeandert VerbindungsdatenGeandertEvent; 

        #endregion
    }
}
