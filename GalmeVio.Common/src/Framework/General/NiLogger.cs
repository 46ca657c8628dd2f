using System;

namespace GalmeVio.Framework.General
{
    #region Delegates

    /// <summary>
    /// Receives the time, text and sender name of each new log entry.
    /// </summary>
    public delegate void NeuerLogeintragDelegate(DateTime time, string message, string senderName);
    /// <summary>
    /// Takes no arguments; it only signals that the log file was cleared.
    /// </summary>
    public delegate void LogfileGeleertDelegate();

    #endregion



    /// <summary>
    /// Loggt Nachrichten und Ereignisse der Anwendung in einer .log Datei mit dem entsprechenden Datum im Namen.
    /// </summary>
    public interface NiLogger
    {
        /// <summary>
        /// Fügt eine neue Logmeldung im Logfile hinzu
        /// </summary>
        /// <param name="pNachricht"></param>
        /// <param name="pSender"></param>
        void AddMessage(string pNachricht, object pSender);
        /// <summary>
        /// Löscht das aktuelle Logfile
        /// </summary>
        void ClearLogfile();
        /// <summary>
        /// Löst einen neuen Logeintrag aus
        /// </summary>
        event NeuerLogeintragDelegate NeuerLogeintragEvent;
        /// <summary>
        /// Löst aus wenn das Logfile gelöscht wurde
        /// </summary>
        event LogfileGeleertDelegate LogfileGeleertEvent;
    }
}
