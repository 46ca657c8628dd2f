/*
 * Acts as a static access point for the program's shared services and paths. Most services live in
 * private static fields that their getters fill on first read and then return on every later read.
 * Some come from a controller's Instance or Handle, and the rest are constructed here. GUIForm,
 * Interface and Filter have no default and stay null until a caller assigns them. Proxy and
 * ProgrammEinstellungen can be replaced through their setters. The directory properties are all
 * derived from the folder of the running executable.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General.Speicher;
using GalmeVio.Framework.Programmsteuerung.StartupShutdown;
using GalmeVio.Common.Framework;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Framework.General.Kommunikation.Proxy;
using GalmeVio.Framework.Dokumentation.Info;
using GalmeVio.Framework.Dokumentation.Lizenz;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.Design;
using GalmeVio.Interface;
using Framework.General;
using GalmeVio.Framework.Filter;
using GalmeVio.Framework.Filter.Automatisierung;
using System.IO;
using GalmeVio.Filter;
using GalmeVio.Framework.Einstellungen;
using GalmeVio.Framework.Dokumentation.Hilfe;
using System.Threading;
using GalmeVio.Framework.Dokumentation.Ticket;
using GalmeVio.Framework.Apps.AppManager;
using GalmeVio.Framework.Apps;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.General
{
   public class NcEnvironment
   {
      /// <summary>
      /// XML-Namespace der DataContracts des Programms.
      /// </summary>
      public const string NAMESPACE = "http://schemas.datacontract.org/2004/07/GalmeVio";

      /// <summary>
      /// Each of these fields starts null and is filled by its property getter on first access, or
      /// by a setter where one exists.
      /// </summary>
      private static NiProxy mProxy = null;
      private static Diagnose.Logging.NiLogger mLog = null;
      private static NcStartupShutdown mStartUpShutDown = null;
      private static NiRechteverwaltung mRechteverwaltung = null;
      private static NiThreadPool mThreadPool = null;
      private static NiSystemInfo mSystemInfo = null;
      private static NiLizenzInfo mLizenzInfo = null;
      private static NiMenue mHauptMenue = null;
      private static NiMenueleiste mMenueleiste = null;
      private static NiGUIDesgin mDesign = null;
      private static NiGUIDesgin mEinstellungenDesign = null;
      private static Control mGUIForm = null;
      /// <summary>
      /// Created when the type loads and never replaced, since InterfaceItems has no setter, so
      /// subscribers to this list keep working for the whole run.
      /// </summary>
      private static NcEventList<NiInterfaceItem> mInterfaceItems = new NcEventList<NiInterfaceItem>();
      private static NcEventList<NiInterface> mInterface = null;
      private static NcEventList<NiFilter> mFilter = null;
      /// <summary>
      /// Created eagerly at type load, unlike most services here, and only reachable inside the
      /// assembly through Automatisierung.
      /// </summary>
      private static NcAutomatisierungsController mAutomatisierungsController = new NcAutomatisierungsController();
      private static NiTransferHistorie mTransferHistorie = null;
      private static NiEmailKonten mEmailKonten = null;
      private static NcPropEinstellungen mProgrammEinstellungen = null;
      private static NiAppData mAppData = null;
      private static NiVorgaenge mVorgaenge = null;
      private static NiHilfe mHilfe = null;
      private static NiTicket mTicket = null;

      /// <summary>
      /// Private, so the class is only used through its static members.
      /// </summary>
      private NcEnvironment()
      {
      }

      public static string ProgrammVerzeichnis
      {
         get
         {
            // Resolves to the executable's folder with a trailing backslash. For example, an
            // executable at C:\Prog\app.exe yields "C:\Prog\".
            string vAppVerzeichnis = Path.GetDirectoryName(Application.ExecutablePath);
            return String.Format("{0}\\", vAppVerzeichnis);
         }
      }
      public static string TempVerzeichnis
      {
         get
         {
            // Path.Combine keeps the trailing separator from ProgrammVerzeichnis without doubling
            // it, giving "C:\Prog\temp" in the example above.
            return Path.Combine(NcEnvironment.ProgrammVerzeichnis, "temp");
         }
      }
      public static string UpdateVerzeichnis
      {
         get
         {
            return Path.Combine(NcEnvironment.ProgrammVerzeichnis, "update");
         }
      }
      public static string ProgrammeVerzeichnis
      {
         get
         {
            // Returns the system Program Files folder, not the application's own folder from
            // ProgrammVerzeichnis.
            return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
         }
      }
      public static string LogVerzeichnis
      {
         get 
         {
            return Path.Combine(ProgrammVerzeichnis, "log");
         }
      }
      /// <summary>
      /// Wert aus den appSettings der Programmkonfiguration, bei jedem Aufruf aus der Datei gelesen;
      /// null, wenn er fehlt oder leer ist.
      /// </summary>
      internal static string ProgrammEinstellung(string pName)
      {
         System.Configuration.KeyValueConfigurationElement tEinstellung = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings[pName];
         return tEinstellung == null || string.IsNullOrEmpty(tEinstellung.Value) ? null : tEinstellung.Value;
      }
      public static string RechteServerPfad
      {
         // Fixed in code, so neither this address nor the backup one is read from
         // ProgrammEinstellung.
         get { return "https://www.licensing.example/rechteverwaltung.php"; }
      }
      public static string BackupRechteServerPfad
      {
         get { return "http://licensing-backup.example/rechteverwaltung.php"; }
      }
      public static NiProxy Proxy
      {
         get 
         {
            // A caller can assign a proxy before first use. Assigning null makes the next read
            // create a fresh NcProxy.
            if (mProxy == null)
            {
               mProxy = new NcProxy();
            }
            return mProxy;
         }
         set 
         {
            mProxy = value;
         }
      }
      public static Diagnose.Logging.NiLogger Log
      {
         get 
         {
            if (mLog == null)
            {
               // The logger is built and then Initialisieren is called, both only on the first
               // read.
               mLog = new Diagnose.Logging.NcLogger();
               (mLog as Diagnose.Logging.NcLogger).Initialisieren();
            }
            return mLog;
         }
      }
      public static NiAppData AppData
      {
         get 
         {
            if (mAppData == null)
            {
               // The controller's own singleton is fetched once and cached here as its interface.
               mAppData = NcAppDataController.Instance;
            }
            return mAppData;
         }
      }
      public static NiVorgaenge Vorgaenge
      {
         get
         {
            if (mVorgaenge == null)
            {
               mVorgaenge = NcVorgaengeController.Instance;
            }
            return mVorgaenge;
         }
      }
      public static NcStartupShutdown StartUpShutDown
      {
         get 
         {
            if (mStartUpShutDown == null)
            {
               mStartUpShutDown = new NcStartupShutdown();
            }
            return mStartUpShutDown;
         }
      }
      public static NiRechteverwaltung Rechteverwaltung
      {
          get 
         {
            if (mRechteverwaltung == null)
            {
               mRechteverwaltung = Programmsteuerung.Rechteverwaltung.NcRechteverwaltung.Handle;
            }
            return mRechteverwaltung;
         }
      }
      public static NiThreadPool ThreadPool
      {
         get 
         {
            if (mThreadPool == null)
            {
               mThreadPool = NcThreadPoolController.Instanz;
            }
            return mThreadPool;
         }
      }
      public static NiSystemInfo SystemInfo
      {
          get 
         {
            if (mSystemInfo == null)
            {
               // First read stores the controller's Handle and returns it directly. Later reads
               // return the cached field. LizenzInfo and Ticket follow the same pattern.
               NcInfoController lInfoController = Framework.Dokumentation.Info.NcInfoController.Handle;
               mSystemInfo = lInfoController;
               return lInfoController;
            }
            else
            {
               return mSystemInfo;
            }
         }
      }
      public static NiLizenzInfo LizenzInfo
      {
          get 
         {
            if (mLizenzInfo == null)
            {
               NcLizenzController lLizenzController = Dokumentation.Lizenz.NcLizenzController.Handle;
               mLizenzInfo = lLizenzController;
               return lLizenzController;
            }
            else
            {
               return mLizenzInfo;
            }
         }
      }
      public static NiMenue HauptMenue
      {
         get 
         {
            if (mHauptMenue == null)
            {
               mHauptMenue = new NcTabMenue();
            }
            return mHauptMenue;
         }
      }
      public static NiMenueleiste Menueleiste
      {
         get 
         {
            if (mMenueleiste == null)
            {
               mMenueleiste = new NcMenueleiste();
            }
            return mMenueleiste;
         }
      }
      public static NiGUIDesgin Design
      {
         get
         {
            if (mDesign == null)
            {
               // Design and EinstellungenDesign each get their own NcGUIDesign instance, so
               // changes made through one do not show up in the other.
               mDesign = new NcGUIDesign();
            }
            return mDesign;
         }
      }
      public static NiGUIDesgin EinstellungenDesign
      {
         get
         {
            if (mEinstellungenDesign == null)
            {
               mEinstellungenDesign = new NcGUIDesign();
            }
            return mEinstellungenDesign;
         }
      }
      public static Control GUIForm
      {
         // No default is created; reads return null until the main form assigns itself here.
         get { return mGUIForm; }
         set { mGUIForm = value; }
      }
      public static NcEventList<NiInterface> Interface
      {
         // Stays null until assigned, so readers of Interface and Filter must handle null.
         get { return mInterface; }
         set { mInterface = value; }
      }
      public static NiEventList<NiInterfaceItem> InterfaceItems
      {
         // Exposed through its interface type and without a setter, so callers can change the
         // contents but not swap the list.
         get { return mInterfaceItems; }
      }
      public static NcEventList<NiFilter> Filter
      {
         get { return mFilter; }
         set { mFilter = value; }
      }
      internal static NcAutomatisierungsController Automatisierung
      {
         get { return mAutomatisierungsController; }
      }
      public static NiTransferHistorie TransferHistorie
      {
         get { 
            if (mTransferHistorie == null)
               {
                  mTransferHistorie = new Framework.Filter.TransferHistorie.NcTransferHistorieController();
               }
            return mTransferHistorie; }
      }
      public static NiEmailKonten EmailKonten 
      {
         get
         {
            if (mEmailKonten == null)
            {
               mEmailKonten = new Framework.Konfiguratoren.EmailKontenKonfigurator.NcEmailKontenKonfiguratorController();
            }
            return mEmailKonten;
         }
      }
      public static NcPropEinstellungen ProgrammEinstellungen
      {
         get
         {
            if (mProgrammEinstellungen == null)
            {
               // A settings object replaced through the setter is kept as is. Setting null causes
               // a new default NcPropEinstellungen to be built on the next read.
               mProgrammEinstellungen = new NcPropEinstellungen();
            }
            return mProgrammEinstellungen;
         }
         set 
         {
            mProgrammEinstellungen = value;
         }
      }
      public static NiHilfe Hilfe
      {
         get
         {
            if (mHilfe == null)
            {
               mHilfe = new Dokumentation.Hilfe.NcHilfe();
            }
            return mHilfe;
         }
      }
      public static NiTicket Ticket
      {
         get 
         {
            if (mTicket == null)
            {
               NcTicketController lTicketController = NcTicketController.Handle;
               mTicket = lTicketController;
               return lTicketController;
            }
            else
            {
               return mTicket;
            }
         }
      }
      public static NiAppManager AppManager
      {
         // Not cached here: each read of AppManager or ResourceManager asks the class's Handle
         // again.
         get { return NcAppManager.Handle; }
      }
      public static NcResourceManager ResourceManager
      {
         get { return NcResourceManager.Handle; }
      }
      /// <summary>
      /// Checks the registry key for the German (1031) .NET 4 language pack. Install must be the
      /// string "1"; if WertLesen returns null, the result is false.
      /// </summary>
      public static bool IstLanguagePack40Installiert
      {
         get
         {
            String lWert = NcRegistryHelper.WertLesen(RegistryBaseKeys.LocalMachine, @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\1031", "Install");
            return "1".Equals(lWert);
         }
      }
   }
}
