/*
 * Checks the customer's license state, then brings the program's module files in line with the
 * list the license web service returns. Update runs the license checks first, which may show
 * splash-screen messages or call Shutdown. It stops if a backup system is active or no modules
 * come back. Otherwise it resolves each module to a local path, marks it current by comparing MD5
 * hashes, downloads the stale ones and records a new update date. A download that cannot be
 * written in place is staged in an update folder instead, and any staged download triggers a
 * restart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Programmsteuerung.StartupShutdown;
using GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService;
using GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Programmsteuerung.Update
{
    public class NcUpdater : NiUpdater
    {
        private const bool mDebug = false;

        /// <summary>
        /// Base address that NcFile.URLCombine joins with each module's DownloadPfad.
        /// </summary>
        private const string mUpdateServer = "https://www.lizenzserver.example/";

        /// <summary>
        /// Folder name under the program directory that receives files that could not be written in
        /// place.
        /// </summary>
        private const string mUpdateOrdnerLokale = "update";

        public NcUpdater()
            : base()
        {
        }

        /// <summary>
        /// License checks run before any module is read, so Shutdown can be called first. A backup
        /// system skips the file update entirely. The update date is set only after ModuleUpdaten
        /// returns, so an exception from reading the module list leaves it unchanged.
        /// </summary>
        public void Update()
        {
            GueltigeLizenzPruefen();


            if (NcEnvironment.Rechteverwaltung.BackupSystemAktiv == true)
            {
                return;
            }

            List<NcModul> tmpModuleDesKunden = ModuleDesKundenAuslesen();

            // An empty module list ends the update without setting a new update date.
            if (tmpModuleDesKunden.Count <= 0)
            {
                return;
            }

            ModuleUpdaten(tmpModuleDesKunden);
            NcEnvironment.Rechteverwaltung.NeuesUpdateDatumSetzen();
        }

        /// <summary>
        /// Runs three checks in sequence: trial license validity, the order transfer quota, and the
        /// remaining time of a free license. Each check either shows an informational box or calls
        /// Shutdown.
        /// </summary>
        private static void GueltigeLizenzPruefen()
        {
            DateTime tmpDatum;
            // ist dies eine gültige Testlizenz
            if (NcEnvironment.Rechteverwaltung.PruefeTestlizenzVorhanden(NcEnvironment.Rechteverwaltung.Registrierungsschluessel) == true)
            {
                // Passed by ref so PruefeTestlizenzGueltig can supply the date that is formatted
                // into either the expiry message or the still-valid message.
                tmpDatum = DateTime.MinValue;
                if (NcEnvironment.Rechteverwaltung.PruefeTestlizenzGueltig(NcEnvironment.Rechteverwaltung.Registrierungsschluessel, ref tmpDatum) == false)
                {
                    string tmpNachricht = string.Format(Texte.ID_306, tmpDatum.ToLongDateString(), Environment.NewLine);
                    string tmpTitel = Texte.ID_307;

                    SplashScreenMessageBoxAnzeigen(tmpNachricht, tmpTitel);

                    NcEnvironment.StartUpShutDown.Shutdown();
                }
                else
                {
                    string tmpNachricht = string.Format(Texte.ID_308, tmpDatum.ToLongDateString(), Environment.NewLine);
                    string tmpTitel = Texte.ID_309;
                    SplashScreenMessageBoxAnzeigen(tmpNachricht, tmpTitel);
                }
            }

            // Share of allowed order transfers already used, in percent. The divisor has 1 added,
            // so it is at least 1 for any non-negative allowance. Example: 80 transferred of 99
            // allowed gives 80 / 100 * 100 = 80, which triggers the warning below; 79 of 99 gives
            // 79 and no warning.
            double tmpVerbrauchteBestellungenInProzent = (Convert.ToDouble(NcEnvironment.Rechteverwaltung.Kunde.AnzahlTransferierteBestellungen) / (Convert.ToDouble(NcEnvironment.Rechteverwaltung.Kunde.ErlaubteTransfermengeBestellungen) + 1)) * 100;
            // hat der Kunde sein Transferlimit für Bestellungen überschritten
            if (NcEnvironment.Rechteverwaltung.BestellungenTransferierenErlaubt() == false)
            {
                string tmpNachricht = string.Format(Texte.ID_310, NcEnvironment.Rechteverwaltung.Kunde.ErlaubteTransfermengeBestellungen, Environment.NewLine);
                string tmpTitel = Texte.ID_311;

                SplashScreenMessageBoxAnzeigen(tmpNachricht, tmpTitel);

                NcEnvironment.StartUpShutDown.Shutdown();
            }
            else if (NcEnvironment.Rechteverwaltung.Kunde.ErlaubteTransfermengeBestellungen != 0 && tmpVerbrauchteBestellungenInProzent >= 80)
            {
                // Rounded to a whole percent before it is formatted into both the text and the
                // title.
                tmpVerbrauchteBestellungenInProzent = Math.Round(tmpVerbrauchteBestellungenInProzent, 0);
                string tmpNachricht = string.Format(Texte.ID_312, NcEnvironment.Rechteverwaltung.Kunde.ErlaubteTransfermengeBestellungen, tmpVerbrauchteBestellungenInProzent, Environment.NewLine);
                string tmpTitel = string.Format(Texte.ID_313, tmpVerbrauchteBestellungenInProzent);
                SplashScreenMessageBoxAnzeigen(tmpNachricht, tmpTitel);
            }

            if (NcEnvironment.Rechteverwaltung.PruefeFreeLizenzVorhanden())
            {
                TimeSpan tmpRestlaufzeit = NcEnvironment.Rechteverwaltung.PruefeRestlaufzeitFreeLizenz();

                // TimeSpan.Days truncates, so 23 hours left gives 0 days and counts as expired,
                // while 29 days and some hours gives 29 and gets the warning.
                if (tmpRestlaufzeit.Days <= 0)
                {
                    NcEnvironment.StartUpShutDown.Shutdown("Ihre RenviTia Pro Free Lizenz ist abgelaufen. Informationen zu den kostenpflichtigen Lizenzmodellen finden Sie unter www.software-vertrieb.example. " + Environment.NewLine + Environment.NewLine + "Gerne beraten wir Sie oder helfen Ihnen bei weiteren Fragen. Senden Sie uns dazu eine e-Mail mit Ihren Kontaktdaten an vertrieb@software-vertrieb.example oder rufen Sie uns an unter 00000/0000000.");
                }
                else if (tmpRestlaufzeit.Days < 30)
                {
                    SplashScreenMessageBoxAnzeigen("Ihre RenviTia Pro Free Lizenz läuft in " + tmpRestlaufzeit.Days + " Tagen ab. Weitere Informationen zu den kostenpflichtigen Lizenzmodellen finden Sie unter www.software-vertrieb.example. " + Environment.NewLine + Environment.NewLine + "Gerne beraten wir Sie oder helfen Ihnen bei weiteren Fragen. Senden Sie uns dazu eine e-Mail mit Ihren Kontaktdaten an vertrieb@software-vertrieb.example oder rufen Sie uns an unter 00000/0000000.", "Lizenz läuft in " + tmpRestlaufzeit.Days + " Tagen ab");
                }
            }
        }

        /// <summary>
        /// Shows a modal box owned by the splash window. When called from a thread other than the
        /// window's, Invoke marshals the call to the window's thread and blocks until the user
        /// closes the box. Without a splash window, the box is shown directly on the calling
        /// thread.
        /// </summary>
        private static void SplashScreenMessageBoxAnzeigen(string tmpNachricht, string tmpTitel)
        {
            if (NcSplashScreen.SplashScreenWindow != null &&
                NcSplashScreen.SplashScreenWindow.InvokeRequired == true)
            {
                NcSplashScreen.SplashScreenWindow.Invoke(new MethodInvoker(() => MessageBox.Show(NcSplashScreen.SplashScreenWindow, tmpNachricht, tmpTitel, MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
            }
            else
            {
                MessageBox.Show(NcSplashScreen.SplashScreenWindow, tmpNachricht, tmpTitel, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Fetches the licensed module list for the registration key, builds one NcModul per entry,
        /// then fills in each local path and the two flags. A failed service call throws
        /// NexException carrying the service's error text. Entries whose path resolves outside the
        /// program directory are left out of the returned list.
        /// </summary>
        private List<NcModul> ModuleDesKundenAuslesen()
        {
            // Requires the Rechteverwaltung to be an NcRechteverwaltung; otherwise the as-cast
            // yields null and this line throws.
            QUAROLIXWebServicePortTypeClient tmpService = (NcEnvironment.Rechteverwaltung as NcRechteverwaltung).WebServiceErstellen();

            GetModuleReturn tmpModuleReturn = tmpService.GetModule(NcEnvironment.Rechteverwaltung.Registrierungsschluessel);

            if (tmpModuleReturn.Erfolgreich == false)
            {
                throw new NexException(tmpModuleReturn.Fehler);
            }

            List<NcModul> tmpModuleDesKunden = new List<NcModul>();
            NcModul tmpModul;
            foreach (ModuleReturn tmpReturnType in tmpModuleReturn.Inhalt)
            {
                tmpModul = new NcModul();
                tmpModul.Dateiname = tmpReturnType.name;
                tmpModul.Unterverzeichnis = tmpReturnType.pfad;
                tmpModul.HashcodeServer = tmpReturnType.hash;
                tmpModul.DownloadPfad = tmpReturnType.downloadpath;

                tmpModuleDesKunden.Add(tmpModul);
            }

            string tmpPfad = NcEnvironment.ProgrammVerzeichnis;

            {
                string tmpHashcode = string.Empty;
                List<NcModul> tmpModuleAusserhalb = new List<NcModul>();
                
                foreach (NcModul tmpLokalesModul in tmpModuleDesKunden)
                {
                    if (string.IsNullOrEmpty(tmpLokalesModul.Unterverzeichnis) == true)
                    {
                        // With no subdirectory, the file sits directly in the program directory.
                        tmpLokalesModul.KompletterLokalerDateiPfad = Path.Combine(tmpPfad, tmpLokalesModul.Dateiname.ToString());
                    }
                    else
                    {
                        // Server paths use '/', which becomes '\' before combining; for example,
                        // subdirectory 'plugins/x' and file 'a.dll' give <program
                        // dir>\plugins\x\a.dll.
                        tmpLokalesModul.KompletterLokalerDateiPfad = Path.Combine(tmpPfad, tmpLokalesModul.Unterverzeichnis.Replace('/', '\\').ToString());
                        tmpLokalesModul.KompletterLokalerDateiPfad = Path.Combine(tmpLokalesModul.KompletterLokalerDateiPfad, tmpLokalesModul.Dateiname.ToString());
                    }

                    // GetFullPath resolves segments such as '..', so a subdirectory like
                    // '..\other' lands outside the program directory. Such modules are collected
                    // and removed after the loop, because the list cannot change while foreach
                    // enumerates it.
                    if (PfadLiegtInVerzeichnis(tmpLokalesModul.KompletterLokalerDateiPfad, tmpPfad) == false)
                    {
                        tmpModuleAusserhalb.Add(tmpLokalesModul);
                        continue;
                    }

                    if (File.Exists(tmpLokalesModul.KompletterLokalerDateiPfad))
                    {
                        tmpLokalesModul.DateiOfflineVorhanden = true;

                        // The hash of the file on disk, compared case-sensitively with the server
                        // value.
                        tmpHashcode = ErrechneHashCode(tmpLokalesModul.KompletterLokalerDateiPfad);

                        if (tmpHashcode == tmpLokalesModul.HashcodeServer)
                        {
                            tmpLokalesModul.DateiAktuell = true;
                        }
                        else
                        {
                            tmpLokalesModul.DateiAktuell = false;
                        }
                    }
                    else
                    {
                        tmpLokalesModul.DateiOfflineVorhanden = false;
                        tmpLokalesModul.DateiAktuell = false;
                    }
                }

                tmpModuleDesKunden.RemoveAll(x => tmpModuleAusserhalb.Contains(x));

                return tmpModuleDesKunden;
            }
        }

        /// <summary>
        /// Downloads every module not marked current. If a direct download returns false, it
        /// retries into the update folder, mirroring the subdirectory there. A success there sets
        /// the flag that leads to a new update date and a restart; this holds for any module staged
        /// this way, not only business.dll. Exceptions are logged per module and do not stop the
        /// loop.
        /// </summary>
        private void ModuleUpdaten(List<NcModul> tmpModule)
        {
            NcHttp tmpHttp = new NcHttp();
            string tmpUpdatePath = string.Empty;
            bool mBusinessDllTemporaerGeupdatet = false;

            // Ausnahmebehandlung:
            // die Business.dll ab Version 1.0.29 muss mit der alten remote.dll laufen.
            bool tmpAusnahmeFall = false;
            // Only a business.dll that exists locally is examined; its file version decides the
            // special case.
            NcModul tmpModulTmp = tmpModule.Where(x => x.Dateiname.ToLower().Equals("business.dll")).FirstOrDefault();
            if (tmpModulTmp != null && tmpModulTmp.DateiOfflineVorhanden == true)
            {
                Version tmpXVersion = new Version("1.0.29");
                Version tmpXLokaleVersion = new Version(FileVersionInfo.GetVersionInfo(tmpModulTmp.KompletterLokalerDateiPfad).FileVersion);

                // Version compares field by field numerically: 1.0.30 and 1.0.100 both count as at
                // least 1.0.29, but 1.0.28 does not.
                if (tmpXLokaleVersion >= tmpXVersion)
                {
                    tmpAusnahmeFall = true;
                }
            }


            string tmpDateiname;
            string tmpDownloadPfad;
            foreach (NcModul tmpModul in tmpModule)
            {
                // Ausnahmebehandlung
                if (tmpAusnahmeFall == true)
                {
                    // While the special case holds, these four files are never downloaded,
                    // whatever their hashes, so the local copies stay as they are.
                    tmpDateiname = tmpModul.Dateiname.ToLower();
                    if (tmpDateiname.Equals("business.dll") || tmpDateiname.Equals("config.dll") || tmpDateiname.Equals("paketneutral.dll") || tmpDateiname.Equals("remote.dll"))
                    {
                        continue;
                    }
                }

                if (tmpModul.DateiAktuell == false)
                {
                    tmpDownloadPfad = NcFile.URLCombine(mUpdateServer, tmpModul.DownloadPfad);
                    try
                    {
                        // A null subdirectory is logged as empty.
                        NcEnvironment.StartUpShutDown.StartupLog.AddMessage(string.Format(Texte.ID_314, (tmpModul.Unterverzeichnis ?? string.Empty).Replace('/', '\\'), tmpModul.Dateiname), this);
                        
                        // Only a false return leads to the staging path below. An exception from
                        // this call skips staging and is logged by the outer catch.
                        if (tmpHttp.DownloadDatei(tmpDownloadPfad, tmpModul.KompletterLokalerDateiPfad) == false)
                        {
                            // Überschreiben der Datei nicht möglich
                            string tmpUpdateOrdner = Path.Combine(NcEnvironment.ProgrammVerzeichnis, mUpdateOrdnerLokale);
                            tmpUpdatePath = Path.Combine(tmpUpdateOrdner, (tmpModul.Unterverzeichnis ?? string.Empty).Replace('/', '\\'));
                            tmpUpdatePath = Path.Combine(tmpUpdatePath, tmpModul.Dateiname);

                            // Applies the same containment rule as for the program directory, here
                            // against the update folder; a module whose path escapes it is skipped
                            // for this run.
                            if (PfadLiegtInVerzeichnis(tmpUpdatePath, tmpUpdateOrdner) == false)
                            {
                                continue;
                            }

                            // Creates the mirrored subdirectory inside the update folder if
                            // needed, so the staged file's folder exists before the download.
                            FileInfo tmpFileInfo = new FileInfo(tmpUpdatePath);
                            if (!Directory.Exists(tmpFileInfo.DirectoryName))
                            {
                                Directory.CreateDirectory(tmpFileInfo.DirectoryName);
                            }

                            try
                            {
                                if (tmpHttp.DownloadDatei(tmpDownloadPfad, tmpUpdatePath) == true)
                                {
                                    mBusinessDllTemporaerGeupdatet = true;
                                }
                            }
                            catch(Exception tmpException)
                            {
                                NcEnvironment.Log.Error(tmpException, false, tmpException.Message);
                            }
                        }
                    }
                    catch (Exception tmpException)
                    {
                        NcEnvironment.Log.Error(tmpException, false, tmpException.Message);
                    }
                }
            }

            // Only staged downloads lead here; files written in place cause no restart from this
            // method.
            if (mBusinessDllTemporaerGeupdatet == true)
            {
                // setzt das letzte Updatedatum. Wenn ein Fehler auftritt,
                // wird versucht das Update nicht erneut zu machen.
                NcEnvironment.Rechteverwaltung.NeuesUpdateDatumSetzen();
                // das update ist soweit vorbereitet und muss jetzt mit den richtigen Berechtigungen (evtl. startet der Context über einen Windows Dienst falsche Berechtigungen bzw. ist nicht mit Benutzerberechtigungen initialisiert) von der Update.dll ausgeführt werden
                NcEnvironment.StartUpShutDown.Restart();
            }
        }

        /// <summary>
        /// Opens the file read-only and returns its MD5 as 32 lowercase hex characters, the form
        /// HashcodeServer must have to match. The file must exist at pPfad.
        /// </summary>
        public string ErrechneHashCode(string pPfad)
        {
            MD5CryptoServiceProvider tmpMd5Provider;

            FileStream tmpFileStream = new FileStream(pPfad, FileMode.Open, FileAccess.Read);

            tmpMd5Provider = new MD5CryptoServiceProvider();

            byte[] tmpHashCode = tmpMd5Provider.ComputeHash(tmpFileStream);

            tmpFileStream.Close();

            string tmpHashString = BytesToHexString(tmpHashCode);

            return tmpHashString;
        }

        /// <summary>
        /// Resolves both paths to absolute form and checks the prefix case-insensitively. The base
        /// gets a trailing separator so that, for example, C:\App2\x.dll is not accepted for base
        /// C:\App. An empty base means the current directory.
        /// </summary>
        private static bool PfadLiegtInVerzeichnis(string pPfad, string pBasisVerzeichnis)
        {
            string tmpBasis = Path.GetFullPath(string.IsNullOrEmpty(pBasisVerzeichnis) ? "." : pBasisVerzeichnis);
            if (!tmpBasis.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                tmpBasis += Path.DirectorySeparatorChar;
            }
            string tmpVollerPfad = Path.GetFullPath(pPfad);
            return tmpVollerPfad.StartsWith(tmpBasis, StringComparison.OrdinalIgnoreCase);
        }

        private string BytesToHexString(byte[] bytes)
        {
            StringBuilder tmpSb = new StringBuilder(bytes.Length * 2);
            foreach (byte tmpByte in bytes)
            {
                // Each byte becomes two lowercase hex digits; PadLeft restores a leading zero, so
                // 10 gives 'a' and then '0a'.
                tmpSb.Append(Convert.ToString(tmpByte, 16).PadLeft(2, '0'));
            }
            return tmpSb.ToString();
        }

        /// <summary>
        /// True when the file's computed hash string equals pHashcode exactly, including case.
        /// </summary>
        private bool VergleicheHashcode(string pPfad, string pHashcode)
        {
            if (ErrechneHashCode(pPfad).ToString() == pHashcode)
            {
                return true;
            }

            return false;
        }
    }
}
