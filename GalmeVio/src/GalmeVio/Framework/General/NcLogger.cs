using System;
using System.IO;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// GalmeVio Logging Klasse
    /// </summary>
    [Serializable]
    public class NcLogger : NiLogger
    {
        /// <summary>
        /// Event-Methode die eintritt, sobald ein neuer Logeintrag hinzugefügt wurde.
        /// </summary>
        public event NeuerLogeintragDelegate NeuerLogeintragEvent;

        /// <summary>
        /// Event-Methode die erfolgreiches Löschen des Logfiles meldet.
        /// </summary>
        public event LogfileGeleertDelegate LogfileGeleertEvent;

        /// <summary>
        /// Dateipfad zu der Logdatei.
        /// </summary>
        private string mDateiPfad = string.Empty;

        /// <summary>
        /// Constructing a logger rotates any existing log file into the backup, so each run starts
        /// with an empty log.
        /// </summary>
        public NcLogger(string pDateiPfad)
        {
            this.mDateiPfad = pDateiPfad;
            this.ClearLogfile();
        }

        /// <summary>
        /// Methode die einen Logeintrag hinzufügt.
        /// Zusätzlich löst diese das Event "NeuerLogeintragEvent" aus.
        /// </summary>
        public void AddMessage(string pNachricht, object pSender)
        {
            try
            {
                // One timestamp is used for both the file line and the event, so they always
                // match.
                DateTime tempZeit = DateTime.Now;
                // A null sender throws here; the catch swallows it, so nothing is written and no
                // event fires.
                string tempNamespace = pSender.GetType().FullName;

                if (!string.IsNullOrEmpty(mDateiPfad))
                {
                    // "hh" is the 12-hour clock with no AM/PM marker, so 14:05 and 02:05 both
                    // print as 02:05.
                    string tempFormatierterString = tempZeit.ToString("dd.MM.yyyy hh:mm:ss:fff");
                    tempFormatierterString = tempFormatierterString + "\t:\t" + tempNamespace;
                    tempFormatierterString = tempFormatierterString + "\t:\t" + pNachricht;

                    // The file is opened in append mode and closed per message; an exception
                    // before Close leaves the handle open until finalization.
                    StreamWriter tempStreamWriter = new StreamWriter(mDateiPfad, true);
                    tempStreamWriter.WriteLine(tempFormatierterString);
                    tempStreamWriter.Close();
                }

                // Listeners are notified even when no file path is set.
                if (this.NeuerLogeintragEvent != null)
                {
                    this.NeuerLogeintragEvent(tempZeit, pNachricht, tempNamespace);
                }
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Methode die das Logfile löscht.
        /// Zusätzlich löst diese das Event "LogfileGeleertEvent" aus.
        /// </summary>
        public void ClearLogfile()
        {
            try
            {
                // Delete must come before Move: File.Move throws if the target already exists, so
                // only one backup is ever kept.
                if (!string.IsNullOrEmpty(mDateiPfad))
                {
                    //Wenn es bereits eine Backup-Datei gibt, dann diese löschen.
                    if (System.IO.File.Exists(mDateiPfad + ".backup"))
                    {
                        System.IO.File.Delete(mDateiPfad + ".backup");
                    }

                    //Wenn es eine Logdatei gibt, dann diese in die Backup-Datei umbenennen
                    if (System.IO.File.Exists(mDateiPfad))
                    {
                        System.IO.File.Move(mDateiPfad, mDateiPfad + ".backup");
                    }
                }

                // The event is raised even when the path is empty or no file existed.
                if (this.LogfileGeleertEvent != null)
                {
                    this.LogfileGeleertEvent();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Declared but not used in this class.
        /// </summary>
        private delegate void ThreadsichereNachrichtHinzufuegenDelegate(string nachricht, string senderName, DateTime sendeZeit);
    }
}
