/*
 * Appends one entry per call to a file, recording long date, time, machine name, process id and a
 * caller-supplied marker text, followed by blank lines. Any error while opening or writing is
 * swallowed, so a call never throws and a failed entry is simply lost.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace PaketNeutral.Logging
{
    class cProcessLogger
    {
        private String mPath;

        #region Constructor
        /// <summary>
        /// The argument is used as the full path of the log file, not as a folder.
        /// </summary>
        public cProcessLogger(String directoryPath)
        {
            this.mPath = directoryPath;
        }
        #endregion Constructor

        #region Methoden

        public void Logging(String pointOfLoggingText)
        {
            String logDate;
            String logTime;
            String pcName;
            Process execTime;
            String processID;

            DateTime informationDate = DateTime.Now;
            logDate = informationDate.ToLongDateString();              // EXAMPLE --> var returnDate = "Montag, 31. März 2008"
            logTime = DateTime.Now.ToLongTimeString();                 // EXAMPLE --> var returnTime = "13:30:26"

            pcName = Environment.MachineName;                          // EXAMPLE --> var returnName -> "John-PC"

            execTime = Process.GetCurrentProcess();
            processID = execTime.Id.ToString();

            try
            {
                // Both branches write the same text; FileMode.Create is used only when the file is
                // absent, so existing content is never truncated.
                if (!File.Exists(this.mPath))
                {
                    using (FileStream fileStreamAppend = new FileStream(this.mPath, FileMode.Create))
                    using (StreamWriter sw = new StreamWriter(fileStreamAppend))
                    {
                        sw.WriteLine("Date: " + logDate + " Time: " + logTime + " PC Name: " + pcName + " Process ID: " + processID + " Point of Logger: " + pointOfLoggingText);
                        // WriteLine of NewLine emits two line breaks, which leaves two empty lines
                        // between entries.
                        sw.WriteLine(sw.NewLine);
                    }
                }
                else
                {
                    using (FileStream fileStreamAppend = new FileStream(this.mPath, FileMode.Append))
                    using (StreamWriter sw = new StreamWriter(fileStreamAppend))
                    {
                        sw.WriteLine("Date: " + logDate + " Time: " + logTime + " PC Name: " + pcName + " Process ID: " + processID + " Point of Logger: " + pointOfLoggingText);
                        sw.WriteLine(sw.NewLine);
                    }
                }
            }
            catch { }

        }

        #endregion Methoden

    }
}
