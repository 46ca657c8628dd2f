/*
 * Collects environment and customer data and can send it as an error report by email.
 * SystemInfoAbrufen loads the current customer from NcEnvironment.Rechteverwaltung. It then reads
 * the OS name through WMI and the installed .NET Framework keys from the registry, returns
 * everything as a dictionary, and raises mNeueInfoDatenVorhandenEvent with that dictionary and the
 * module entries registered through ModulInfoHinzufuegen. LogEmailversenden extends the same
 * dictionary with contact and license data, formats it as plain text below the error description,
 * and mails it with the settings database and log files attached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using GalmeVio.Common.Interface;
using GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;
using System.Management;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Dokumentation.Info
{
    public class NcInfoModel
    {
        private string mSystemOS = string.Empty;
        private string mSystemNetFrameworkVersion = string.Empty;
        private GalmeVio.Framework.Programmsteuerung.Rechteverwaltung.NcKunde mKunde;
        /// <summary>
        /// Keyed by module name; each value holds that module's own name-to-value pairs, which are
        /// passed unchanged to event handlers.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> mModulInfos = new Dictionary<string, Dictionary<string, string>>();
        public event NdNeueInfoDatenVorhanden mNeueInfoDatenVorhandenEvent;

        public NcInfoModel()
        {
        }

        public Dictionary<string, string> SystemInfoAbrufen()
        {
            this.mKunde = (GalmeVio.Framework.Programmsteuerung.Rechteverwaltung.NcKunde)NcEnvironment.Rechteverwaltung.Kunde;
            this.ErstelleSystemDaten();
            this.ErstelleSystemNetVersion();
            Dictionary<string, string> infos = new Dictionary<string, string>();
            infos.Add("SystemOS", this.mSystemOS);
            infos.Add("SystemNetFrameworkVersionen", this.mSystemNetFrameworkVersion);
            infos.Add("InstallationsVerzeichnis", NcEnvironment.ProgrammVerzeichnis);
            infos.Add("Firma", this.mKunde.KundenFirma);
            infos.Add("Name", this.mKunde.KundenName);
            infos.Add("Vorname", this.mKunde.KundenVorname);
            infos.Add("Registrierungsschluessel", this.mKunde.Registrierungsschluessel);
            infos.Add("Lizenzserver", mKunde.LizenzServerTyp.ToString());
            // Handlers receive the same dictionary instance that is returned, so entries that
            // LogEmailversenden adds later are also visible through it.
            this.mNeueInfoDatenVorhandenEvent(infos, mModulInfos);
            return infos;
        }

        internal void LogEmailversenden(string pFehlerBeschreibung)
        {
            // Requires mKunde to be set already, i.e. SystemInfoAbrufen has run before. The call
            // on the next line then reloads it for the body.
            string betreff = string.Format("Logging-Bericht des Kunden {0}, {1} ({2})", mKunde.KundenName, mKunde.KundenVorname, mKunde.KundenFirma);
            string text = string.Empty;
            Dictionary<string, string> infos = this.SystemInfoAbrufen();
			infos.Add("RenviTia-Version", "2015");

            infos.Add("Telefon", this.mKunde.KundenTelefon);
            infos.Add("Email", this.mKunde.KundenEmail);
            infos.Add("KundenID", mKunde.KundenID.ToString());
            // Checks run in order. A purchase license is always Kauf. Otherwise an allowance of 50
            // or a test license gives Test, and 0 gives Flat. Any other allowance is written as
            // its number, e.g. 200 becomes "200".
            if (mKunde.LizenzTyp == GalmeVio.Common.Enumerations.NeLizenzTyp.Kauflizenz)
            {
                infos.Add("Lizenztyp", "Kauf");
            }
            else if (mKunde.ErlaubteTransfermengeBestellungen == 50 || mKunde.LizenzTyp == GalmeVio.Common.Enumerations.NeLizenzTyp.Testlizenz)
            {
                infos.Add("Lizenztyp", "Test");
            }
            else if (mKunde.ErlaubteTransfermengeBestellungen == 0)
            {
                infos.Add("Lizenztyp", "Flat");
            }
            else
            {
                infos.Add("Lizenztyp", mKunde.ErlaubteTransfermengeBestellungen.ToString());
            }

            foreach (var info in infos)
            {
                // Each pair starts on a new line, so text begins with a newline. After the next
                // line, the description is followed by an empty line, then one "Key: Value" line
                // per entry in enumeration order.
                text = string.Format("{0}\n{1}: {2}", text, info.Key, info.Value);
            }
            text = string.Format("{0}: {1}\n{2}", "Fehlerbeschreibung", pFehlerBeschreibung, text);

            string von = "fehler@mailserver.example";
            string an = "fehler@mailserver.example";
            string smtp = "mailserver.example";
            string benutzer = "fehler@mailserver.example";
            string passwort = "<SMTP_PASSWORD>";

            var EmailKonto = new NcEmailKonto();
            EmailKonto.BenutzerName = benutzer;
            EmailKonto.Passwort = passwort;
            EmailKonto.SmtpServer = smtp;
            EmailKonto.FromName = von;
            //SMTP-Server aus der Programmkonfiguration (appSettings "LogEmailSmtpServer": "Host[:Port]"), sonst der feste Server
            string tSmtpEinstellung = NcEnvironment.ProgrammEinstellung("LogEmailSmtpServer");
            // When the setting is null, the fixed server is kept and Port is left untouched.
            // "host:2525" sets server "host" and port 2525, and a non-numeric port part makes
            // int.Parse throw FormatException.
            if (tSmtpEinstellung != null)
            {
                string[] tSmtpTeile = tSmtpEinstellung.Split(':');
                EmailKonto.SmtpServer = tSmtpTeile[0];
                if (tSmtpTeile.Length > 1) EmailKonto.Port = int.Parse(tSmtpTeile[1]);
            }

            NiEmail EmailSenden = EmailKonto.NeueEmail();
            EmailSenden.Betreff = betreff;
            EmailSenden.Text = text;
            EmailSenden.Empfaenger.Add(an);
            EmailSenden.AnlagenPacken = true;

            string appsettingspath = Path.Combine(NcEnvironment.ProgrammVerzeichnis, "AppSettings.sdf");
            if (File.Exists(appsettingspath))
            {
                EmailSenden.Anlagen.Add(appsettingspath);
            }
            // GetFiles returns paths that include LogVerzeichnis. Path.Combine returns such a path
            // unchanged when it is rooted, so the ProgrammVerzeichnis prefix only applies to a
            // relative log directory.
            string[] filesPathes = Directory.GetFiles(NcEnvironment.LogVerzeichnis, "Logdatei*");
            foreach (string sFileName in filesPathes)
            {
                appsettingspath = Path.Combine(NcEnvironment.ProgrammVerzeichnis, sFileName);
                if (File.Exists(appsettingspath))
                {
                    EmailSenden.Anlagen.Add(appsettingspath);
                }
            }
            EmailSenden.Senden();
        }

        [Diagnose.Attribute.NcStopwatchTraceAttribute()]
        private void ErstelleSystemDaten()
        {
            try
            {
                // If several operating system objects are returned, the last one's name is kept.
                // Any failure, e.g. WMI being unavailable, leaves mSystemOS at its previous value,
                // which is empty on first use.
                ManagementObjectSearcher objMOS = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                ManagementObjectCollection objMOC = objMOS.Get();
                foreach (ManagementObject objMO in objMOC)
                {
                    mSystemOS = objMO["name"].ToString();
                }
            }
            catch { }
        }

        [Diagnose.Attribute.NcStopwatchTraceAttribute()]
        private void ErstelleSystemNetVersion()
        {
            this.mSystemNetFrameworkVersion = string.Empty;
            RegistryKey key = Registry.LocalMachine;
            key = key.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP");
            // Ohne den Schlüssel (z. B. unter Mono) bleibt die Liste leer.
            if (key == null) return;
            // Trace with subkeys A and B: ", A", then ", A, B". TrimStart removes the leading
            // comma, giving " A, B" with a leading space.
            foreach (string keyName in key.GetSubKeyNames())
            {
                this.mSystemNetFrameworkVersion = string.Format("{0}, {1}", this.mSystemNetFrameworkVersion, keyName);
            }
            this.mSystemNetFrameworkVersion = this.mSystemNetFrameworkVersion.TrimStart(new char[] { ',' });
        }

        public void ModulInfoHinzufuegen(string pModulName, Dictionary<string, string> pInfos)
        {
            // Dictionary.Add throws ArgumentException if a module name is registered twice.
            // Entries persist for all later SystemInfoAbrufen calls.
            this.mModulInfos.Add(pModulName, pInfos);
        }
    }
}
