using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Framework.General;
using GalmeVio.Filter;
using GalmeVio.Framework.Apps;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Konfiguration;
using GalmeVio.Framework.Programmsteuerung;
using GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;
using GalmeVio.Framework.Programmsteuerung.Update;
using GalmeVio.Interface;

namespace GalmeVio
{
    /// <summary>
    /// Programmstart: Lizenz, Update, dann die Dienste, Module und das Hauptfenster.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // Vor dem ersten Zugriff auf NcEnvironment: dessen statische Felder erzeugen bereits Steuerelemente.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            NcEnvironment.Interface = new NcEventList<NiInterface>();
            NcEnvironment.Filter = new NcEventList<NiFilter>();

            // Lizenz: ohne gültigen Schlüssel beendet PruefeLizenzSchluessel das Programm.
            NcRechteverwaltung.Handle.Initialisieren();
            NcEnvironment.Rechteverwaltung.PruefeLizenzSchluessel();
            NiUpdater lUpdater = new NcUpdater();
            lUpdater.Update();

            Application.Run(Starten());
        }

        /// <summary>
        /// Der Teil hinter der Lizenzprüfung: legt die Dienste an, die sich für den Programmstart anmelden
        /// (Anmeldungen während Startup() werden nicht mehr aufgerufen), lädt die Module, baut das
        /// Hauptfenster und startet das Programm. NcEnvironment.Interface und .Filter müssen gesetzt sein.
        /// </summary>
        internal static NcHauptfenster Starten()
        {
            NcEnvironment.Log.ToString();
            NcEnvironment.ThreadPool.ToString();
            NcEnvironment.TransferHistorie.ToString();
            NcEnvironment.EmailKonten.ToString();
            NcEnvironment.AppData.ToString();
            new NcKonfigurationenController();
            AppsSeiteAnlegen();

            // Schnittstellen vor den Filtern: eine Filtergruppe braucht ihr Export-Element.
            NcModulLoader lModulLoader = new NcModulLoader();
            lModulLoader.ModuleLaden("Interface.*.dll", NcEnvironment.Interface);
            lModulLoader.ModuleLaden("Filter.*.dll", NcEnvironment.Filter);

            NcHauptfenster lHauptfenster = new NcHauptfenster();

            // Startup() schließt den Startbildschirm, daher wird er vorher angelegt.
            NcEnvironment.StartUpShutDown.Initialisieren();
            NcEnvironment.StartUpShutDown.Startup();

            lHauptfenster.MenueEintraegeRegistrieren();
            return lHauptfenster;
        }

        /// <summary>
        /// Die Apps-Seite braucht WPF (ElementHost). Wo WPF nicht geladen werden kann (z.B. unter Mono),
        /// bleibt die Seite weg.
        /// </summary>
        private static void AppsSeiteAnlegen()
        {
            try
            {
                AppsErzeugen();
            }
            catch (Exception lEx)
            {
                NcEnvironment.Log.Warn(lEx, false, "Die Apps-Seite ist nicht verfügbar: {0}", lEx.Message);
            }
        }

        // Eigene Methode, damit ein fehlendes WPF erst beim Aufruf (im try oben) auffällt.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AppsErzeugen()
        {
            new NcApps();
        }
    }
}
