/*
 * Runs folder and file tasks on a server over FTP through NcFTP: it searches for a folder whose
 * contents match given names, creates or deletes a folder, and uploads a file. The constructor
 * fixes server, port, user and password. Every public method opens its own connection through
 * VerbindungErstellen, which replaces mFTP, and closes it in a finally block, so no connection
 * outlives a single call. A failed login throws NexFTPException because VerbindungErstellen runs
 * before each try. Errors during OrdnerErstellen, OrdnerLoeschen and DateiErstellen turn into a
 * false return.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Kommunikation;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    ///Uploadklasse des PHP-Connectors.  
    /// Mit dieser Klasse kann der PHP-Connector auch zu Zwecken des Deployments von NetPortal-Standorten in der Webseite selbst verwendet werden.
    /// Der PHP-Connector-Uploader kann dann Downloadserver, Dienste oder Level3-Dateien auf dem Umgebungsserver auch ohne FTP-Zugriff installieren.
    ///
    /// </summary>
    internal class NcPHPConnectorUpload
    {
        /// <summary>
        /// Every VerbindungErstellen call replaces this with a new instance, and it is only usable
        /// until the VerbindungBeenden in the calling method's finally block.
        /// </summary>
        private NcFTP mFTP;
        private string mFTPServer = string.Empty;
        /// <summary>
        /// Default FTP control port, overwritten by the constructor argument.
        /// </summary>
        private int mFTPPort = 21;
        private string mFTPBenutzer = string.Empty;
        private string mFTPPasswort = string.Empty;
        private string mTexte;

        internal NcPHPConnectorUpload(string pFTPServer, int pFTPPort, string pFTPBenutzer, string pFTPPasswort)
        {
            mFTPServer = pFTPServer;
            mFTPPort = pFTPPort;
            mFTPBenutzer = pFTPBenutzer;
            mFTPPasswort = pFTPPasswort;
        }

        /// <summary>
        /// Einen Webspacepfad anhand des Ordneraufbaus und der Dateien ermitteln
        /// </summary>
        internal bool PfadErmitteln(List<string> pOrdnerStruktur, List<string> pDateiStruktur, int pMaximaleOrdnerEbenen, out string pGefundenerPfad)
        {
            // The out value stays empty on every false return.
            pGefundenerPfad = string.Empty;

            // The call aborts only when both lists are null; if just one is null,
            // VerzeichnisErmitteln skips that check and matches on the other alone.
            if (pOrdnerStruktur == null && pDateiStruktur == null) return false;

            // This call sits outside the try, so a failed login throws NexFTPException instead of
            // returning false, and the finally below is not entered.
            VerbindungErstellen();
            try
            {
                bool tmpErmittlungErfolgreich = false;
                // The search starts at the FTP root at level 0. With pMaximaleOrdnerEbenen = 1
                // only "/" itself is examined; with 0 nothing is and the result is false. Errors
                // from listing folders are not caught here and reach the caller.
                tmpErmittlungErfolgreich = VerzeichnisErmitteln("/", 0, pMaximaleOrdnerEbenen, pOrdnerStruktur, pDateiStruktur, out pGefundenerPfad);
                if (!tmpErmittlungErfolgreich)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            finally
            {
                mFTP.VerbindungBeenden();
            }
        }

        /// <summary>
        /// Erstellt einen Ordner mit auf einem DownloadServer
        /// </summary>
        internal bool OrdnerErstellen(string pPfad, string pOrdnername, int pRechte)
        {
            // This call sits outside the try, so connection errors are thrown rather than turned
            // into false.
            VerbindungErstellen();

            try
            {
                mFTP.VerzeichnisWechseln(pPfad);

                List<string> tmpOrdnerListe = mFTP.VerzeichnisseAuflisten();
                // An existing folder is kept as it is, but the rights below are applied either
                // way, so the call also resets rights on a folder that already exists.
                if (!tmpOrdnerListe.Contains(pOrdnername))
                {
                    mFTP.VerzeichnisErstellen(pOrdnername);
                }

                mFTP.RechteAnpassen(pOrdnername, pRechte);
                return true;
            }
            catch
            {
                // Any failure while changing folder, listing, creating or setting rights yields
                // false, and the exception itself is discarded.
                return false;
            }
            finally
            {
                mFTP.VerbindungBeenden();
            }

        }
        /// <summary>
        /// Löscht einen Ordner von einem Downloadserver
        /// </summary>
        internal bool OrdnerLoeschen(string pPfad, string pOrdnername)
        {
            VerbindungErstellen();
            try
            {
                mFTP.VerzeichnisWechseln(pPfad);

                List<string> tmpOrdnerListe = mFTP.VerzeichnisseAuflisten();
                // A folder that is not there is not an error, and the method still returns true.
                if (tmpOrdnerListe.Contains(pOrdnername))
                {
                    string tmpVerzeichnis = pPfad + "/" + pOrdnername;

                    //Inhalt des Ordners löschen
                    mFTP.VerzeichnisWechseln(tmpVerzeichnis);
                    // Only the files directly inside are deleted; subfolders are neither listed
                    // nor removed here.
                    List<string> tmpDateiliste = mFTP.DateienAuflisten();
                    if (tmpDateiliste != null && tmpDateiliste.Count > 0)
                    {
                        foreach (string tmpLoeschenDatei in tmpDateiliste)
                        {
                            mFTP.DateiLoeschen(tmpLoeschenDatei);
                        }
                    }

                    //Ordner loeschen
                    mFTP.VerzeichnisWechseln(pPfad);
                    // The folder is removed by name relative to the current folder, so the method
                    // moves back to the parent first.
                    mFTP.VerzeichnisLoeschen(pOrdnername);
                }
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                mFTP.VerbindungBeenden();
            }
        }

        /// <summary>
        /// Legt eine Datei auf einem Downloadserver an, sofern sie dort noch nicht vorhanden ist.
        /// </summary>
        internal bool DateiErstellen(string pPfad, string pDateiname, byte[] pInhalt, int pRechte)
        {
            VerbindungErstellen();

            try
            {
                mFTP.VerzeichnisWechseln(pPfad);

                List<string> tmpDateiListe = mFTP.DateienAuflisten();
                // An existing file of that name is not overwritten and pInhalt is then ignored,
                // but its rights are still adjusted.
                if (!tmpDateiListe.Contains(pDateiname))
                {
                    mFTP.UploadDatei(pDateiname, pInhalt);
                }

                mFTP.RechteAnpassen(pDateiname, pRechte);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                mFTP.VerbindungBeenden();
            }
        }

        /// <summary>
        /// Ermittelt rekusiv Verzeichnis nach Verzeichnis den möglichen Pfad im FTP-Server
        /// </summary>
        private bool VerzeichnisErmitteln(string pAktuellerPfad, int pEbene, int pMaximaleOrdnerEbenen, List<string> pOrdnerStrukturListe, List<string> pDateiStrukturListe, out string pGefundenerPfad)
        {
            // Cleared up front so that every false return leaves an empty path.
            pGefundenerPfad = string.Empty;

            // The level is raised before the check. The root call arrives with 0 and runs as level
            // 1, and a child of the root runs as level 2, so pMaximaleOrdnerEbenen = 2 searches
            // the root and its direct subfolders.
            pEbene++;
            if (pEbene > pMaximaleOrdnerEbenen)
            {
                return false;
            }

            // A folder that cannot be entered ends only this branch, and the caller goes on with
            // the next sibling.
            try
            {
                mFTP.VerzeichnisWechseln(pAktuellerPfad);
            }
            catch (Exception)
            {
                //Zugriffsfehler oder dgl.
                return false;
            }
            List<string> tmpOrdnerListe = mFTP.VerzeichnisseAuflisten();
            List<string> tmpDateiListe = mFTP.DateienAuflisten();

            // A folder without any subfolder never counts as a match and is not searched further,
            // even if it holds all required files.
            if (tmpOrdnerListe != null && tmpOrdnerListe.Count > 0)
            {

                //Ordnerstruktur und Dateistruktur prüfen, genauso wie im WebportalStandort.vfd
                bool tmpTreffer = true;
                // Every listed folder name must appear among the current subfolders, then every
                // listed file name among the current files; a null list counts as met. For
                // example, with folders {a,b} and file {x}, a folder holding a, b, c and x
                // matches, while one holding only a and x does not.
                if (pOrdnerStrukturListe != null)
                {
                    foreach (string tmpOrdnerName in pOrdnerStrukturListe)
                    {
                        if (!tmpOrdnerListe.Contains(tmpOrdnerName))
                        {
                            tmpTreffer = false;
                            break;
                        }
                    }
                }

                if (tmpTreffer && pDateiStrukturListe != null)
                {
                    foreach (string tmpDateiName in pDateiStrukturListe)
                    {
                        if (!tmpDateiListe.Contains(tmpDateiName))
                        {
                            tmpTreffer = false;
                            break;
                        }
                    }
                }

                // The search is depth-first: the first matching folder is returned and the search
                // stops, so the order in which the server lists siblings decides which of several
                // matches wins.
                if (tmpTreffer)
                {
                    pGefundenerPfad = pAktuellerPfad;
                    return true;
                }
                else
                {
                    //Rekursiv weitersuchen.
                    foreach (string tmpOrdner in tmpOrdnerListe)
                    {
                        // These entries point to the same or the parent folder, so descending into
                        // them would revisit folders already seen.
                        if (tmpOrdner == ".") continue;
                        if (tmpOrdner == "..") continue;

                        // Child paths are built by joining the current path, "/" and the folder
                        // name.
                        string tmpNeuerPfad = pAktuellerPfad + "/" + tmpOrdner;

                        // pEbene is passed on already raised, so each recursion runs one level
                        // deeper.
                        tmpTreffer = VerzeichnisErmitteln(tmpNeuerPfad, pEbene, pMaximaleOrdnerEbenen, pOrdnerStrukturListe, pDateiStrukturListe, out pGefundenerPfad);
                        if (tmpTreffer)
                        {
                            return true;
                        }
                    }

                }



            }

            return false;
        }

        private void VerbindungErstellen()
        {
            // A fresh client is created on every call, and the previous instance is no longer
            // used.
            mFTP = new NcFTP();

            try
            {
                mFTP.Verbinden(mFTPServer,mFTPPort,mFTPBenutzer, mFTPPasswort);
            }
            catch (Exception ex)
            {
                // Any connect failure is wrapped with text ID_251 and the original message.
                throw new NexFTPException(ex, Texte.ID_251, ex.Message);
            }

        }
    }
}
