using System;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Programmsteuerung.StartupShutdown
{
    /// <summary>
    /// Startet und Beendet das Programm.
    /// </summary>
    public class NcStartupShutdown
    {
        #region globale Felder

        // Logger
        private NiLogger mStartupLog;

        /// <summary>
        /// Created once by Initialisieren and closed at the end of Startup, so Initialisieren must
        /// run before Startup.
        /// </summary>
        private NiSplashScreen mSplashScreen;

        /// <summary>
        /// Set by Shutdown. After that, ShutdownDurchBenutzer returns true at once without asking
        /// again.
        /// </summary>
        private bool mRenviTiaWirdGeradeGeschlossen = false;

        #endregion

        #region Öffentliche Felder

        /// <summary>
        /// Gibt das StartupLog wieder zurück.
        /// </summary>
        public NiLogger StartupLog
        {
            get
            {
                if (mStartupLog == null)
                {
                    mStartupLog = new NcLogger(null);
                }

                return mStartupLog;
            }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Initialisiert die Instanz von <see cref="NcStartupShutdown"/>
        /// </summary>
        public NcStartupShutdown()
        {
            // Registered in the constructor so it is in place before any assembly from the lib
            // folder is first needed.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            // Die AssemblyResources mit den Ressourcen von diesem Projekt initialisieren
            NaFeldInformation.Resourcen.Add(typeof(Texte), Texte.ResourceManager);
        }

        #endregion

        /// <summary>
        /// Initialisiert das Logging
        /// </summary>
        public void Initialisieren()
        {
            // Repeated calls do nothing; only one splash screen is created.
            if (mSplashScreen == null)
            {
                mSplashScreen = new NcSplashScreen(StartupLog);
                mSplashScreen.Show();
            }
        }

        /// <summary>
        /// Programmstart.
        /// </summary>
        public void Startup()
        {            
            // Startup-Methoden aus der aufrufenden Assemblies aufrufen.
            if (StartupEvent != null)
            {
                // Order matters: startup handlers first, then the UI handlers in
                // StartupFinishedEvent. The splash screen closes only after both, so it stays
                // visible throughout.
                StartupEvent();
            }

            // Startup-Finished Methoden aus den aufrufenden Assemblies aufrufen
            if (StartupFinishedEvent != null)
            {
                StartupFinishedEvent();
            }

            mSplashScreen.Close();
        }

        /// <summary>
        /// Programmende.
        /// </summary>
        public void Shutdown(string pGrundDesBeendens)
        {
            // Blocks until the user confirms the reason, then shuts down normally.
            MessageBox.Show(pGrundDesBeendens, Texte.ID_305, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Shutdown();
        }

        /// <summary>
        /// Programmende durch Benutzer vom Context aus aufgerufen
        /// </summary>
        public bool ShutdownDurchBenutzer()
        {
            // Return value: true means the program is ending, false means it keeps running.
            if (mRenviTiaWirdGeradeGeschlossen)
            {
                return true;
            }

            // Outside the cloud, the program ends without asking.
            if (NcEnvironment.Rechteverwaltung.PruefenObRenviTiaInDerCloudAusgefuehrtWird())
            {
                NcShutDownForm lShutDownForm = new NcShutDownForm();
                NeShutDownDialogResult lShutDownResult = lShutDownForm.ShowDialog();

                switch (lShutDownResult)
                {
                    case NeShutDownDialogResult.Beenden:
                        // Leaves the switch and continues to Shutdown below.
                        break;

                    case NeShutDownDialogResult.Abbrechen:
                        return false;

                    case NeShutDownDialogResult.VerbindungTrennen:
                        // Starts tsdiscon from the program directory to disconnect the session.
                        // The program keeps running in the cloud, hence false.
                        Process.Start(String.Format("{0}", Path.Combine(NcEnvironment.ProgrammVerzeichnis, "tsdiscon")));
                        return false;
                }
            }
            Shutdown();
            return true;
        }

        /// <summary>
        /// Programmende.
        /// </summary>
        public void Shutdown()
        {
            // Set before the hooks run, so close requests raised while they run skip the dialog.
            mRenviTiaWirdGeradeGeschlossen = true;

            // Shutdown-Methoden aufrufen.
            if (ShutdownEvent != null)
            {
                ShutdownEvent();
            }

            // Application schliessen
            // Methode für Windows Forms
            try
            {
                Application.Exit();
                Application.ExitThread();
                // Environment.Exit ends the process even if other foreground threads still run.
                // Exceptions from exiting are ignored.
                Environment.Exit(0);
            }
            catch
            {

            }            
        }

        /// <summary>
        /// Neustart der Anwendung
        /// </summary>
        public void Restart()
        {
            //Shutdown-Methoden aufrufen
            if (ShutdownEvent != null)
            {
                // Shutdown handlers run before Application.Restart starts the new instance.
                ShutdownEvent();
            }

            //Application neustarten
            Application.Restart();
            Application.ExitThread();
            Environment.Exit(0);
        }

        /// <summary>
        /// Lädt die angeforderte Assembly aus dem Lib Ordner im Programm Verzeichnis
        /// </summary>
        /// <param name="sender">Aufrufendes Objekt</param>
        /// <param name="args">Argumente</param>
        /// <returns>Assembly aus dem lib Ordner oder null</returns>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly lAssembly;
            string lErgebnis = "";
            string lAssemblyKurzname = args.Name.IndexOf(",") >= 0 ? args.Name.Substring(0, args.Name.IndexOf(",")) : args.Name;

            //Prüfen ob die benötigte Assembly von uns ist
            lAssembly = Assembly.GetExecutingAssembly();
            AssemblyName[] lReferencedAssemblies = lAssembly.GetReferencedAssemblies();
            foreach (AssemblyName lAssemblyName in lReferencedAssemblies)
            {
                // Matches a name referenced by this assembly, or one containing any of the listed
                // prefixes, unless it is a resources satellite. The prefix checks do not depend on
                // the loop variable.
                if (lAssemblyName.FullName.Substring(0, lAssemblyName.FullName.IndexOf(",")) == lAssemblyKurzname
                    || (((args.Name.Contains("DevExpress.") && !args.Name.Contains("resources")) //Prefix für alle DevExpress Libaries
                    || (args.Name.Contains("Business") && !args.Name.Contains("resources"))
                    || (args.Name.Contains("Config") && !args.Name.Contains("resources"))
                    || (args.Name.Contains("Remote") && !args.Name.Contains("resources"))
                    || (args.Name.Contains("PaketNeutral") && !args.Name.Contains("resources")))))
                {
                    lErgebnis = Path.Combine(NcEnvironment.ProgrammVerzeichnis, "lib");
                    // Resolved path: <ProgrammVerzeichnis>\lib\<short name>.dll.
                    lErgebnis = Path.Combine(lErgebnis, lAssemblyKurzname + ".dll");
                    break;
                }
            }

            if (!String.IsNullOrEmpty(lErgebnis))
            {
                // Assembly.LoadFrom throws if the file does not exist in the lib folder.
                lAssembly = Assembly.LoadFrom(lErgebnis);
                return lAssembly;
            }
            else
            {
                // Returning null lets the runtime report the load failure as usual.
                return null;
            }
        }

        #region Ereignisse

        /// <summary>
        /// Delegate für den Startup-Event.
        /// </summary>
        public delegate void StartupEventHandler();

        /// <summary>
        /// Ereignis zum initialisieren aller Sachen im Startsvorgang.
        /// </summary>
        public event StartupEventHandler StartupEvent;

        /// <summary>
        /// Delegate für den StartupFinished-Event.
        /// </summary>
        public delegate void StartupFinishedEventHandler();

        /// <summary>
        /// Ereignis zum initialisieren der Benutzeroberfläche.
        /// </summary>
        public event StartupFinishedEventHandler StartupFinishedEvent;

        /// <summary>
        /// Delegate für den Shutdown-Event.
        /// </summary>
        public delegate void ShutdownEventHandler();

        /// <summary>
        /// Ereignis zum aufräumen.
        /// </summary>
        public event ShutdownEventHandler ShutdownEvent;

        #endregion
    }
}
