using System;
using System.Collections.Generic;
using System.Reflection;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator;
using System.IO;
using System.CodeDom;
using System.Threading;
using log4net.Repository.Hierarchy;
using log4net.Appender;
using log4net.Layout;
using GalmeVio.Common.Enumerations;
namespace GalmeVio.Framework.Diagnose.Logging
{
    public class NcLogger: NiLogger
    {
        #region Felder
        private log4net.ILog mLogger = null;
        private log4net.ILog mLoggerAutomatisiert = null;
        private List<NiLoggingEintrag> mLoggingEintraege = new List<NiLoggingEintrag>();
        private NiLoggingBerichte mLoggingBerichte;
        private Nullable<GalmeVio.Common.Enumerations.NeRechteStatus> mServiceMode = null;
        private object mLogLock = new object();
        #endregion

        #region Events
        public event NdNeuerLoggingEintrag NeuerLoggingEintragEvent;
        public event NdNeuerLoggingVorgang NeuerLoggingVorgangEvent;
        #endregion

        #region Properties
        /// <summary>
        /// Die Logging-Einträge.
        /// </summary>
        public List<NiLoggingEintrag> LoggingEintraege
        {
            get
            {
                return mLoggingEintraege;
            }
        }

        /// <summary>
        /// Die Logging-Berichte.
        /// </summary>
        public NiLoggingBerichte LoggingBerichte
        {
            get
            {
                return mLoggingBerichte;
            }
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Initialisiert eine Instanz der NcLogger-Klasse.
        /// </summary>
        public NcLogger()
        {
            // The loggers are set up before the log folder is created. The file appender may
            // therefore be activated while its folder does not exist yet.
            LoggerErstellen();

            //Versuchen wir einmal das Logverzeichnis zu erstellen, falls es noch nicht existiert.
            try
            {
                if(!Directory.Exists(NcEnvironment.LogVerzeichnis))
                {
                    Directory.CreateDirectory(NcEnvironment.LogVerzeichnis);
                }
            }
            catch(Exception pEx)
            {
                //Wenn das nicht klappt, wird der Fehler protokolliert.
                NcEnvironment.Log.Error(pEx, false, pEx.Message);
            }
        }
        #endregion

        #region EventHandlers
        void EventAppender_NeuerLoggingEintragEvent(NiLoggingEintrag pLoggingEintrag)
        {
            // Subscribers hear about every entry, including debug entries that are not kept in the
            // list below.
            if(NeuerLoggingEintragEvent != null)
            {
                NeuerLoggingEintragEvent(pLoggingEintrag);
            }

            // The service right is checked only once per instance and then cached; a change to the
            // user's rights after the first entry is not picked up.
            if(!mServiceMode.HasValue)
            {
                mServiceMode = NcEnvironment.Rechteverwaltung.PruefeRecht("Service", ToString());
            }

            // Debug entries are kept for display only when the service right is granted; all other
            // levels are always kept. The cast is valid because the right was set just above.
            if(pLoggingEintrag.Level != NeLoggingLevel.Debug || (NeRechteStatus) mServiceMode == NeRechteStatus.aktiv)
            {
                // The list only ever grows and is not locked, so entries from several threads
                // reach it without synchronisation and are never removed.
                mLoggingEintraege.Add(pLoggingEintrag);
            }
        }
        #endregion

        #region Methoden
        public void Initialisieren()
        {
            LoggingBerichteEinstellungenErzeugen();
        }

        /// <summary>
        /// Erstellt die LoggingBerichte.
        /// </summary>
        private void LoggingBerichteEinstellungenErzeugen()
        {
            mLoggingBerichte = new NcLoggingKonfiguratorController();
        }

        private void LoggerErstellen()
        {
            // BasicConfigurator adds a console appender to the root logger, so messages also reach
            // the console through the hierarchy in addition to the appenders added here.
            log4net.Config.BasicConfigurator.Configure();
            mLogger = log4net.LogManager.GetLogger("RenviTiaHauptLog");
            mLoggerAutomatisiert = log4net.LogManager.GetLogger("RenviTiaAutomatisierungsLog");

            #region HauptLog
            // Both the main and the automation logger get their own event appender, each wired to
            // the same handler, so entries from either logger end up in the same list and event.
            NcEventAppender lEvtHauptLogAppender = CreateEventAppender("RenviTiaHauptLogEventAppender");
            lEvtHauptLogAppender.NeuerLoggingEintragEvent += new NcEventAppender.NdNeuerLoggingEintrag(EventAppender_NeuerLoggingEintragEvent);
            AddAppender("RenviTiaHauptLog", lEvtHauptLogAppender);

            lEvtHauptLogAppender = CreateEventAppender("RenviTiaAutomatisierungsLogEventAppender");
            lEvtHauptLogAppender.NeuerLoggingEintragEvent += new NcEventAppender.NdNeuerLoggingEintrag(EventAppender_NeuerLoggingEintragEvent);
            AddAppender("RenviTiaAutomatisierungsLog", lEvtHauptLogAppender);
            #endregion

            #region Logging-Datei

            SetLevel("RenviTiaHauptLog", "DEBUG");
            string dateiName = Path.Combine(NcEnvironment.LogVerzeichnis, "Logdatei.txt");
            // One file appender instance is shared by both loggers, so main and automation
            // messages go into the same rolling file.
            log4net.Appender.IAppender lXmlFileAppender = CreateFileAppender("Logdatei", dateiName);
            AddAppender("RenviTiaHauptLog", lXmlFileAppender);
            AddAppender("RenviTiaAutomatisierungsLog", lXmlFileAppender);
            // Both loggers are set to DEBUG so that all levels reach the appenders; filtering for
            // display happens later in the event handler.
            SetLevel("RenviTiaHauptLog", "DEBUG");
            SetLevel("RenviTiaAutomatisierungsLog", "DEBUG");
            #endregion
        }

        /// <summary>
        /// Subscribers are told about every job status change; only automated jobs that have
        /// started or ended are also written to the automation log, and any other status is ignored
        /// there.
        /// </summary>
        public void VorgangStatusMelden(NiLoggingGruppe pGruppe)
        {
            if (NeuerLoggingVorgangEvent != null)
            {
                NeuerLoggingVorgangEvent(pGruppe);
            }

            if (pGruppe.Automatisiert)
            {
                if (pGruppe.Status == NeVorgangStatus.AbrufenGestartet)
                {
                    AutomatisierungProtokollieren(pGruppe.Vorgang, pGruppe.TimeStamp, true);
                }
                else if (pGruppe.Status == NeVorgangStatus.UebertragenBeendet)
                {
                    AutomatisierungProtokollieren(pGruppe.Vorgang, pGruppe.TimeStamp, false);
                }
            }
        }


        /// <summary>
        /// Schreibt etwas ins Automatisierungs-Log.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang</param>
        /// <param name="pTimeStamp">Der Zeitstempel</param>
        /// <param name="pStartet">Gibt an, ob der Vorgang starten soll.</param>
        void AutomatisierungProtokollieren(NiVorgang pVorgang, DateTime pTimeStamp, bool pStartet)
        {
            // The lock serialises rename, delete and append, so two jobs reporting at the same
            // time cannot both try to move or open the same file. It only covers this instance,
            // not other processes writing the same file.
            lock (mLogLock)
            {
                // The automation log lives in a "log" folder beside the entry assembly, which is
                // not necessarily the folder NcEnvironment.LogVerzeichnis used for the rolling log
                // file. GetEntryAssembly can return null when the process was not started from a
                // managed executable.
                FileInfo lThisAssembly = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
                string lRenviTiaLogPath = Path.Combine(lThisAssembly.DirectoryName, "log");
                string lTempFile = Path.Combine(lRenviTiaLogPath, "Automatisierung.log");

                StreamWriter sw = null;
                try
                {
                    //Löschen alter Logs
                    AltesAutomatierungsLogUmbenennen(lTempFile);

                    // Deleting runs after the rename so that the copy just renamed is also checked
                    // against the seven-day limit; the renamed copy keeps its last write time, so
                    // it is removed only once it is old enough.
                    AlteAutomatisierungsLogsLoeschen(lRenviTiaLogPath);

                    sw = new StreamWriter(lTempFile, true);
                    string lAutomatisierung = "Automatisierung gestartet";
                    if (!pStartet)
                    {
                        lAutomatisierung = "Automatisierung beendet";
                    }
                    // Each line is tab-separated as timestamp, job name and start/end text, with a
                    // 24-hour timestamp that sorts correctly as text.
                    sw.WriteLine(string.Format("{0}\t{1}\t{2}", pTimeStamp.ToString("yyyy-MM-dd HH:mm:ss"), pVorgang.Bezeichnung, lAutomatisierung));
                }
                catch
                {
                }
                finally
                {
                    // The writer is flushed and closed even when writing failed, so the file
                    // handle is released before the next call tries to rename or append.
                    if (sw != null)
                    {
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Löscht die Automatisierungslogs im gegebenen Pfad, die älter als 7 Tage sind
        /// </summary>
        /// <param name="pRenviTiaLogPath"></param>
        static void AlteAutomatisierungsLogsLoeschen(string pRenviTiaLogPath)
        {            
            DirectoryInfo lInfo = new DirectoryInfo(pRenviTiaLogPath);
            // The pattern "Automatisierung.log*" matches the current log as well as the dated
            // copies, so the current log is also deleted if nothing has been written to it for
            // over a week.
            FileInfo[] lFiles = lInfo.GetFiles("Automatisierung.log*");
            for (int i = 0; i < lFiles.Length; i++)
            {
                // The cut-off is midnight today minus seven days, not the current time minus seven
                // days; a file last written at any time on that cut-off day itself is kept.
                // Example: on the 10th, files last written before the 3rd at 00:00 are deleted.
                if (lFiles[i].LastWriteTime < DateTime.Now.Date.Subtract(TimeSpan.FromDays(7)))
                {
                    lFiles[i].Delete();
                }   
            }
        }

        /// <summary>
        /// Benennt das Automatisierungslog nach dem Datum des letzten Schreibvorgangs um.
        /// Dabei wird der Übergangssicher überprüft, d.h. es wird kein existierender Name gewählt.
        /// </summary>
        /// <param name="tmpTempFile"></param>
        static void AltesAutomatierungsLogUmbenennen(string tmpTempFile)
        {
            if (File.Exists(tmpTempFile))
            {
                // Only the date part of the last write time is used, so any write made earlier
                // today keeps the file in place and only a log last written on a previous day is
                // renamed.
                DateTime lLetzterSchreibVorgang = File.GetLastWriteTime(tmpTempFile).Date;
                if (lLetzterSchreibVorgang < DateTime.Now.Date)
                {
                    int lZaehler = 0;
                    string tmpDatum = lLetzterSchreibVorgang.ToString("yyyy-MM-dd");
                    string tmpTempFileAlterName = string.Format("{0}.{1}", tmpTempFile, tmpDatum);
                    // The first renamed copy is named "Automatisierung.log.2024-03-01" style (log
                    // name plus the date); if that name is taken, a counter is appended as ".1",
                    // ".2" and so on until a free name is found, so an older copy is never
                    // overwritten.
                    while (File.Exists(tmpTempFileAlterName))
                    {
                        lZaehler++;
                        tmpTempFileAlterName = string.Format("{0}.{1}.{2}", tmpTempFile, tmpDatum, lZaehler.ToString());
                    }
                    File.Move(tmpTempFile, tmpTempFileAlterName);
                }
            }            
        }

        /// <summary>
        /// Provides a programatic means to set the logging level of a named
        /// logger.
        /// </summary>
        /// <param name="loggerName">Name or the logger whose level you wish to set.</param>
        /// <param name="levelName">Level name ("INFO", "DEBUG", etc.)</param>
        public static void SetLevel(string loggerName, string levelName)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(loggerName);
            // The cast assumes the default log4net hierarchy, whose loggers are of type Logger.
            Logger l = (Logger)log.Logger;

            // The level name must be one that log4net knows (e.g. "DEBUG", "INFO"); an unknown
            // name yields null, which leaves the logger inheriting its level from its parent.
            l.Level = l.Hierarchy.LevelMap[levelName];
        }

        /// <summary>
        /// Fügt dem gegebenen Logger einen Appender hinzu.
        /// </summary>
        /// <param name="loggerName">Der Name des Loggers.</param>
        /// <param name="appender">Der Appender</param>
        public static void AddAppender(string loggerName, log4net.Appender.IAppender appender)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(loggerName);
            Logger l = (Logger)log.Logger;

            l.AddAppender(appender);
        }

        /// <summary>
        /// Search the configured Appenders for one with the specified name and returned the
        /// appender instance.
        /// </summary>
        /// <param name="appenderName">The name of the appender to find</param>
        /// <returns>The IAppender, or null if it was not found</returns>
        public static log4net.Appender.IAppender FindAppender(string appenderName)
        {
            // Only appenders attached somewhere in the default repository are searched; the first
            // one whose name matches is returned.
            foreach (log4net.Appender.IAppender appender in log4net.LogManager.GetRepository().GetAppenders())
            {
                if (appender.Name == appenderName)
                {
                    return appender;
                }
            }

            return null;
        }

        public static log4net.Appender.IAppender CreateFileAppender(string name, string fileName)
        {
            RollingFileAppender appender = new RollingFileAppender();
            appender.Name = name;
            appender.File = fileName;
            // AppendToFile set to false means the existing log file is replaced when the appender
            // starts, so each program start begins with a fresh file.
            appender.AppendToFile = false;
            // Level.All lets every message through at the appender; the level set on the logger
            // decides what arrives here.
            appender.Threshold = log4net.Core.Level.All;
            // The rolling file is limited to 5242880 bytes (5 × 1024 × 1024 = 5 MB) per file, with
            // at most 10 older copies, so the file log takes at most about 55 MB.
            appender.MaxFileSize = 5242880;
            appender.MaxSizeRollBackups = 10;
            XmlLayoutSchemaLog4j layout = new XmlLayoutSchemaLog4j();
            layout.IgnoresException = false;
            // ActivateOptions must run after the layout properties are set and before the layout
            // is handed to the appender, otherwise the settings are not applied.
            layout.ActivateOptions();
            layout.IgnoresException = false;
            layout.ActivateOptions();
            appender.Layout = layout;
            // The appender opens its file only on ActivateOptions, so Name, File and the size
            // limits must all be set before this call.
            appender.ActivateOptions();

            return appender;
        }

        public static NcEventAppender CreateEventAppender(string name)
        {
            NcEventAppender appender = new NcEventAppender();
            appender.Name = name;
            XmlLayoutSchemaLog4j layout = new XmlLayoutSchemaLog4j();
            layout.IgnoresException = false;
            layout.ActivateOptions();
            appender.Layout = layout;
            appender.ActivateOptions();

            return appender;
        }

        /// <summary>
        /// Prüft, ob die angegebene Exception eine ThreadAbortException ist.
        /// </summary>
        /// <param name="pEx">Die Exception</param>
        /// <returns>True = Die Exception ist eine ThreadAbortException, False = Die Exception ist nicht Thread-abhaengig.</returns>
        private bool IstThreadAbortException(Exception pEx)
        {
            // The whole chain of inner exceptions is checked, so a ThreadAbortException wrapped in
            // other exceptions also counts. A null exception returns false.
            for(Exception lEx = pEx;lEx!=null;lEx = lEx.InnerException)
            {
                if(lEx is ThreadAbortException)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Debug(bool pAutomatisiert, object pMessage)
        {
            if(!pAutomatisiert)
            {
                mLogger.Debug(pMessage);
            }
            else
            {
                mLoggerAutomatisiert.Debug(pMessage);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Debug(System.Exception pException, bool pAutomatisiert, object pMessage)
        {

            if(!pAutomatisiert)
            {
                mLogger.Debug(pMessage, pException);
            }
            else
            {
                mLoggerAutomatisiert.Debug(pMessage, pException);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Debug(NiVorgang pVorgang, System.Exception pException, bool pAutomatisiert, object pMessage)
        {
            Exception lException = pException;
            if(!(pException is NexException))
            {
                // An exception that is not an NexException is wrapped together with the Vorgang
                // and its message is carried over. When no exception is given, a wrapper with an
                // empty message and no inner exception is still created, so the Vorgang always
                // reaches the log.
                lException = pException != null ? new NexException(pVorgang, pException.Message, pException) : new NexException(pVorgang, string.Empty, pException);
            }
            else if(((NexException) lException).Vorgang == null)
            {
                ((NexException) lException).Vorgang = pVorgang;
            }
            if(!pAutomatisiert)
            {
                mLogger.Debug(pMessage, lException);
            }
            else
            {
                mLoggerAutomatisiert.Debug(pMessage, lException);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param> 
        public void Debug(bool pAutomatisiert, string pMessage, params object[] pArgs)
        {

            if(!pAutomatisiert)
            {

                // DebugFormat is called even with no arguments, so the message is still treated as
                // a format string; braces in the text then raise a format error.
                mLogger.DebugFormat(pMessage, pArgs);
            }
            else
            {

                mLoggerAutomatisiert.DebugFormat(pMessage, pArgs);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Debug(System.Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {

            if(!pAutomatisiert)
            {
                // Without arguments the message is passed through as is, so text containing braces
                // is logged without a format error. With arguments, string.Format runs even when
                // the level is switched off.
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLogger.Debug(pMessage, pException);
                }
                else
                {

                    mLogger.Debug(string.Format(pMessage, pArgs), pException);
                }
            }
            else
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLoggerAutomatisiert.Debug(pMessage, pException);
                }
                else
                {

                    mLoggerAutomatisiert.Debug(string.Format(pMessage, pArgs), pException);
                }
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Debug(NiVorgang pVorgang, System.Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            Exception lException = pException;
            if(!(pException is NexException))
            {
                lException = pException != null ? new NexException(pVorgang, pException.Message, pException) : new NexException(pVorgang, "", pException);
            }
            else if(((NexException) lException).Vorgang == null)
            {
                ((NexException) lException).Vorgang = pVorgang;
            }
            if(!pAutomatisiert)
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLogger.Debug(pMessage, lException);
                }
                else
                {

                    mLogger.Debug(string.Format(pMessage, pArgs), lException);
                }
            }
            else
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLoggerAutomatisiert.Debug(pMessage, lException);
                }
                else
                {

                    mLoggerAutomatisiert.Debug(string.Format(pMessage, pArgs), lException);
                }
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Info(bool pAutomatisiert, object pMessage)
        {

            if(!pAutomatisiert)
            {

                mLogger.Info(pMessage);
            }
            else
            {

                mLoggerAutomatisiert.Info(pMessage);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Info(System.Exception pException, bool pAutomatisiert, object pMessage)
        {
            // A thread being aborted is not logged as a message; this check exists for Info, Warn
            // and Error, while the Debug and Fatal overloads log such exceptions normally.
            if(IstThreadAbortException(pException))
            {
                return;
            }

            if(!pAutomatisiert)
            {

                mLogger.Info(pMessage, pException);
            }
            else
            {

                mLoggerAutomatisiert.Info(pMessage, pException);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Info(NiVorgang pVorgang, System.Exception pException, bool pAutomatisiert, object pMessage)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            Exception lException = pException;
            if(!(pException is NexException))
            {
                lException = pException != null ? new NexException(pVorgang, pException.Message, pException) : new NexException(pVorgang, string.Empty, pException);
            }
            else if(((NexException) lException).Vorgang == null)
            {
                ((NexException) lException).Vorgang = pVorgang;
            }
            if(!pAutomatisiert)
            {

                mLogger.Info(pMessage, lException);
            }
            else
            {

                mLoggerAutomatisiert.Info(pMessage, lException);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param> 
        public void Info(bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if(!pAutomatisiert)
            {

                mLogger.InfoFormat(pMessage, pArgs);
            }
            else
            {

                mLoggerAutomatisiert.InfoFormat(pMessage, pArgs);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Info(System.Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            if(!pAutomatisiert)
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLogger.Info(pMessage, pException);
                }
                else
                {

                    mLogger.Info(string.Format(pMessage, pArgs), pException);
                }
            }
            else
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLoggerAutomatisiert.Info(pMessage, pException);
                }
                else
                {

                    mLoggerAutomatisiert.Info(string.Format(pMessage, pArgs), pException);
                }
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Info(NiVorgang pVorgang, System.Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            Exception lException = pException;
            if(!(pException is NexException))
            {
                lException = pException != null ? new NexException(pVorgang, pException.Message, pException) : new NexException(pVorgang, string.Empty, pException);
            }
            else if(((NexException) lException).Vorgang == null)
            {
                ((NexException) lException).Vorgang = pVorgang;
            }
            if(!pAutomatisiert)
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLogger.Info(pMessage, lException);
                }
                else
                {

                    mLogger.Info(string.Format(pMessage, pArgs), lException);
                }
            }
            else
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLoggerAutomatisiert.Info(pMessage, lException);
                }
                else
                {

                    mLoggerAutomatisiert.Info(string.Format(pMessage, pArgs), lException);
                }
            }
        }

        /// <summary>
        /// Only a Vorgang and text are given; the call goes through the full overload with no
        /// exception, so a wrapper exception carrying the Vorgang is still attached.
        /// </summary>
        public void Info(NiVorgang pVorgang, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            Info(pVorgang, null, pAutomatisiert, pMessage, pArgs);
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Info(NiVorgang pVorgang, bool pAutomatisiert, string pMessage)
        {
            // An empty array takes the branch without formatting, so braces in the message are
            // logged as they are.
            Info(pVorgang, null, pAutomatisiert, pMessage, new object[] { });
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Warn(bool pAutomatisiert, object pMessage)
        {
            if(!pAutomatisiert)
            {

                mLogger.Warn(pMessage);
            }
            else
            {

                mLoggerAutomatisiert.Warn(pMessage);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Warn(System.Exception pException, bool pAutomatisiert, object pMessage)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            if(!pAutomatisiert)
            {

                mLogger.Warn(pMessage, pException);
            }
            else
            {

                mLoggerAutomatisiert.Warn(pMessage, pException);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Warn(NiVorgang pVorgang, System.Exception pException, bool pAutomatisiert, object pMessage)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            Exception lException = pException;
            if(!(pException is NexException))
            {
                lException = pException != null ? new NexException(pVorgang, pException.Message, pException) : new NexException(pVorgang, string.Empty, pException);
            }
            else if(((NexException) lException).Vorgang == null)
            {
                ((NexException) lException).Vorgang = pVorgang;
            }
            if(!pAutomatisiert)
            {

                mLogger.Warn(pMessage, lException);
            }
            else
            {

                mLoggerAutomatisiert.Warn(pMessage, lException);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param> 
        public void Warn(bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if(!pAutomatisiert)
            {

                mLogger.WarnFormat(pMessage, pArgs);
            }
            else
            {

                mLoggerAutomatisiert.WarnFormat(pMessage, pArgs);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Warn(System.Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            if(!pAutomatisiert)
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLogger.Warn(pMessage, pException);
                }
                else
                {

                    mLogger.Warn(string.Format(pMessage, pArgs), pException);
                }
            }
            else
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLoggerAutomatisiert.Warn(pMessage, pException);
                }
                else
                {

                    mLoggerAutomatisiert.Warn(string.Format(pMessage, pArgs), pException);
                }
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Warn(NiVorgang pVorgang, System.Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            Exception lException = pException;
            if(!(pException is NexException))
            {
                lException = pException != null ? new NexException(pVorgang, pException.Message, pException) : new NexException(pVorgang, string.Empty, pException);
            }
            else if(((NexException) lException).Vorgang == null)
            {
                ((NexException) lException).Vorgang = pVorgang;
            }
            if(!pAutomatisiert)
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLogger.Warn(pMessage, lException);
                }
                else
                {

                    mLogger.Warn(string.Format(pMessage, pArgs), lException);
                }
            }
            else
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLoggerAutomatisiert.Warn(pMessage, lException);
                }
                else
                {

                    mLoggerAutomatisiert.Warn(string.Format(pMessage, pArgs), lException);
                }
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Warn(NiVorgang pVorgang, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            Warn(pVorgang, null, pAutomatisiert, pMessage, pArgs);
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Error(bool pAutomatisiert, object pMessage)
        {

            if(!pAutomatisiert)
            {

                mLogger.Error(pMessage);
            }
            else
            {

                mLoggerAutomatisiert.Error(pMessage);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Error(System.Exception pException, bool pAutomatisiert, object pMessage)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            if(!pAutomatisiert)
            {

                mLogger.Error(pMessage, pException);
            }
            else
            {

                mLoggerAutomatisiert.Error(pMessage, pException);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Error(NiVorgang pVorgang, System.Exception pException, bool pAutomatisiert, object pMessage)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            Exception lException = pException;
            if(!(pException is NexException))
            {
                lException = pException != null ? new NexException(pVorgang, pException.Message, pException) : new NexException(pVorgang, string.Empty, pException);
            }
            else if(((NexException) lException).Vorgang == null)
            {
                ((NexException) lException).Vorgang = pVorgang;
            }
            if(!pAutomatisiert)
            {

                mLogger.Error(pMessage, lException);
            }
            else
            {

                mLoggerAutomatisiert.Error(pMessage, lException);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param> 
        public void Error(bool pAutomatisiert, string pMessage, params object[] pArgs)
        {

            if(!pAutomatisiert)
            {

                mLogger.ErrorFormat(pMessage, pArgs);
            }
            else
            {

                mLoggerAutomatisiert.ErrorFormat(pMessage, pArgs);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Error(System.Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            if(!pAutomatisiert)
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLogger.Error(pMessage, pException);
                }
                else
                {

                    mLogger.Error(string.Format(pMessage, pArgs), pException);
                }
            }
            else
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLoggerAutomatisiert.Error(pMessage, pException);
                }
                else
                {

                    mLoggerAutomatisiert.Error(string.Format(pMessage, pArgs), pException);
                }
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Error(NiVorgang pVorgang, System.Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if(IstThreadAbortException(pException))
            {
                return;
            }

            Exception lException = pException;
            if(!(pException is NexException))
            {
                lException = pException != null ? new NexException(pVorgang, pException.Message, pException) : new NexException(pVorgang, string.Empty, pException);
            }
            else if(((NexException) lException).Vorgang == null)
            {
                ((NexException) lException).Vorgang = pVorgang;
            }
            if(!pAutomatisiert)
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLogger.Error(pMessage, lException);
                }
                else
                {

                    mLogger.Error(string.Format(pMessage, pArgs), lException);
                }
            }
            else
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLoggerAutomatisiert.Error(pMessage, lException);
                }
                else
                {

                    mLoggerAutomatisiert.Error(string.Format(pMessage, pArgs), lException);
                }
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Error(NiVorgang pVorgang, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            Error(pVorgang, null, pAutomatisiert, pMessage, pArgs);
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Fatal(bool pAutomatisiert, object pMessage)
        {

            if(!pAutomatisiert)
            {

                mLogger.Fatal(pMessage);
            }
            else
            {

                mLoggerAutomatisiert.Fatal(pMessage);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Fatal(System.Exception pException, bool pAutomatisiert, object pMessage)
        {

            // Fatal has no ThreadAbortException check, so an abort is logged at this level.
            if(!pAutomatisiert)
            {

                mLogger.Fatal(pMessage, pException);
            }
            else
            {

                mLoggerAutomatisiert.Fatal(pMessage, pException);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Objekt, das dem Meldungstext entspricht.</param>
        public void Fatal(NiVorgang pVorgang, System.Exception pException, bool pAutomatisiert, object pMessage)
        {
            Exception lException = pException;
            if(!(pException is NexException))
            {
                lException = pException != null ? new NexException(pVorgang, pException.Message, pException) : new NexException(pVorgang, string.Empty, pException);
            }
            else if(((NexException) lException).Vorgang == null)
            {
                ((NexException) lException).Vorgang = pVorgang;
            }
            if(!pAutomatisiert)
            {

                mLogger.Fatal(pMessage, lException);
            }
            else
            {

                mLoggerAutomatisiert.Fatal(pMessage, lException);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param> 
        public void Fatal(bool pAutomatisiert, string pMessage, params object[] pArgs)
        {

            if(!pAutomatisiert)
            {

                mLogger.FatalFormat(pMessage, pArgs);
            }
            else
            {

                mLoggerAutomatisiert.FatalFormat(pMessage, pArgs);
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Fatal(System.Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            if(!pAutomatisiert)
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLogger.Fatal(pMessage, pException);
                }
                else
                {

                    mLogger.Fatal(string.Format(pMessage, pArgs), pException);
                }
            }
            else
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLoggerAutomatisiert.Fatal(pMessage, pException);
                }
                else
                {

                    mLoggerAutomatisiert.Fatal(string.Format(pMessage, pArgs), pException);
                }
            }
        }

        /// <summary>
        /// Gibt eine Logging-Meldung aus.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang.</param>
        /// <param name="pException">Die Exception.</param>
        /// <param name="pAutomatisiert">Laeuft die Aktion Unbeaufsichtigt?</param>
        /// <param name="pMessage">Zu formatierende Zeichenfolge. Sie kann Nullverweise (Nothing in Visual Basic) enthalten.</param>
        /// <param name="pArgs">Objekte, die bei der Formatierung zu kopieren sind. Dies sollte ein Object-Array mit null oder mehr Elementen sein.</param>
        public void Fatal(NiVorgang pVorgang, System.Exception pException, bool pAutomatisiert, string pMessage, params object[] pArgs)
        {
            Exception lException = pException;
            if(!(pException is NexException))
            {
                lException = pException != null ? new NexException(pVorgang, pException.Message, pException) : new NexException(pVorgang, string.Empty, pException);
            }
            else if(((NexException) lException).Vorgang == null)
            {
                ((NexException) lException).Vorgang = pVorgang;
            }
            if(!pAutomatisiert)
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLogger.Fatal(pMessage, lException);
                }
                else
                {

                    mLogger.Fatal(string.Format(pMessage, pArgs), lException);
                }
            }
            else
            {
                if(pArgs == null || pArgs.Length == 0)
                {

                    mLoggerAutomatisiert.Fatal(pMessage, lException);
                }
                else
                {

                    mLoggerAutomatisiert.Fatal(string.Format(pMessage, pArgs), lException);
                }
            }
        }
        #endregion
    }
}
