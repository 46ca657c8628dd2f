/*
 * log4net appender that turns each logging event into an NcLoggingEintrag and hands it to
 * subscribers of NeuerLoggingEintragEvent. Subscribers receive the entry with the application's
 * own level enum and an automation flag instead of log4net types.
 */
using log4net.Appender;
using log4net.Core;
using GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Diagnose.Logging
{
    public class NcEventAppender : AppenderSkeleton
    {
        public delegate void NdNeuerLoggingEintrag(NiLoggingEintrag pLoggingEintrag);
        public event NdNeuerLoggingEintrag NeuerLoggingEintragEvent;
        /// <summary>
        /// log4net calls this for each event that passes the appender's filters. If nothing is
        /// subscribed, the entry built here is dropped.
        /// </summary>
        protected override void Append(LoggingEvent pLoggingEvent)
        {
            var Eintrag = new NcLoggingEintrag();
            Eintrag.Benutzer = pLoggingEvent.UserName;
            Eintrag.ExceptionObjekt = pLoggingEvent.ExceptionObject;
            Eintrag.Nachricht = pLoggingEvent.MessageObject.ToString();
            Eintrag.TimeStamp = pLoggingEvent.TimeStamp;
            Eintrag.Level = LevelToLoggingLevel(pLoggingEvent.Level);

            // Case-insensitive substring match on the logger name: a logger named
            // "App.Automatisierung.Job" gives Automatisiert = true, and a null name gives false.
            if (pLoggingEvent.LoggerName != null && pLoggingEvent.LoggerName.ToLower().Contains("automatisierung"))
                Eintrag.Automatisiert = true;
            else
                Eintrag.Automatisiert = false;

            //Log Eintrag hinzufügen
            if (NeuerLoggingEintragEvent != null)
                NeuerLoggingEintragEvent(Eintrag);
        }

        /// <summary>
        /// Maps by level name. Any name outside the five listed, such as a custom level, falls back
        /// to Fehler, the same as ERROR.
        /// </summary>
        NeLoggingLevel LevelToLoggingLevel(Level pLevel)
        {
            NeLoggingLevel Level;
            switch (pLevel.Name)
            {
                case "DEBUG":
                    Level = NeLoggingLevel.Debug;
                    break;
                case "ERROR":
                    Level = NeLoggingLevel.Fehler;
                    break;
                case "FATAL":
                    Level = NeLoggingLevel.SchwerwiegenderFehler;
                    break;
                case "INFO":
                    Level = NeLoggingLevel.Information;
                    break;
                case "WARN":
                    Level = NeLoggingLevel.Warnung;
                    break;
                default:
                    Level = NeLoggingLevel.Fehler;
                    break;
            }
            return Level;
        }
    }

}
