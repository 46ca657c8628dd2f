/*
 * Appends text lines to one log file, optionally prefixed with the current time, and can roll the
 * file over once it passes a size limit. Log joins folder and file name, creates a missing folder
 * and file when allowed, and appends through Write. Then, if rollover is switched on, it lets
 * RenameAndCreateNew move the file to a dated name.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace PaketNeutral.Logging
{
    public class cLogger : ILogger
    {
        #region  DefaultValues 

        string mLogPath;
        string mLogFileName;
        bool mCreateNewIfMax;
        int mMaxSize;

        #endregion

        #region Constructor

        public cLogger()
        {
            this.mLogPath = Environment.CurrentDirectory;
            // GetCallingAssembly names the file after the assembly that called this constructor,
            // e.g. an assembly named Tool logs to Tool.log in the current working directory.
            this.mLogFileName = Assembly.GetCallingAssembly().GetName().Name + ".log";
            this.PrpCreateIfNotExisting = true;
            this.PrpLogPointInTime = true;
            this.mCreateNewIfMax = false;
            this.mMaxSize = 10;
        }

        #endregion

        #region  properties

        public String PrpLogfilePath
        {
            get { return this.mLogPath; }
            set { this.mLogPath = value; }
        }
        public String PrpLogFileName
        {
            get { return this.mLogFileName; }
            set { this.mLogFileName = value; }
        }
        public Boolean PrpCreateIfNotExisting { get; set; }
        public Boolean PrpCreateNewOnMaxSize
        {
            get { return this.mCreateNewIfMax; }
            set { this.mCreateNewIfMax = value; }
        }
        public Int32 PrpMaxLogfileSize
        {
            get { return this.mMaxSize; }
            set { this.mMaxSize = value; }
        }
        public Boolean PrpLogPointInTime { get; set; }

        #endregion

        #region public methods

        public void Log(String text)
        {
            String logPath = Path.Combine(this.mLogPath, this.mLogFileName);

            // With PrpCreateIfNotExisting off nothing is created here; StreamWriter in append mode
            // still creates a missing file, but a missing folder makes Write throw.
            if (!Directory.Exists(this.mLogPath) && this.PrpCreateIfNotExisting)
            {
                Directory.CreateDirectory(this.mLogPath);
            }
            if (!File.Exists(logPath) && this.PrpCreateIfNotExisting)
            {
                using (File.Create(logPath))
                { }
            }
            this.Write(logPath, text);

            // The size check runs after writing, so the entry that crosses the limit still lands
            // in the old file.
            if (this.mCreateNewIfMax)
            {
                this.RenameAndCreateNew(logPath);
            }
        }

        #endregion

        #region private members
        private void Write(String logPath, String text)
        {
            using (StreamWriter sw = new StreamWriter(logPath, true, Encoding.Default))
            {
                String logText = String.Empty;
                if (this.PrpLogPointInTime)
                {
                    logText = DateTime.Now + " " + text;
                }
                else
                {
                    logText = text;
                }
                sw.WriteLine(logText);
            }
        }

        private void RenameAndCreateNew(String logPath)
        {
            // Megabytes to bytes: the default 10 gives 10 * 1,048,576 = 10,485,760 bytes.
            long maxSize = this.mMaxSize * (1024 * 1024);

            FileInfo fi = new FileInfo(logPath);
            if (fi.Length > maxSize)
            {
                String directoryPath = Path.GetDirectoryName(logPath);
                String fileName = Path.GetFileNameWithoutExtension(logPath);
                String extension = Path.GetExtension(logPath);
                // E.g. App.log becomes App_Until_ plus the eight-digit day stamp plus .log, in the
                // same folder.
                String newFileName = Path.Combine(directoryPath, fileName + "_Until_" + DateTime.Now.ToString("yyyyMMdd") + extension);

                if (cDir.ExistsFile(newFileName))
                {
                    // A second rollover on the same day would collide with the day name, so the
                    // stamp gains hours, minutes and seconds.
                    newFileName = Path.Combine(directoryPath, fileName + "_Until_" + DateTime.Now.ToString("yyyyMMddHHmmss") + extension);
                }
                // Written before the move so the archived file ends with a pointer to its new
                // name.
                this.Write(logPath, "Logfile renamed to: " + newFileName);

                cDir.Move(logPath, newFileName);

                // Append mode creates a new file at the original path, so the fresh log starts
                // with a note naming its predecessor.
                this.Write(logPath, "Logfile was created as an addition to logfile '" + newFileName + "'.");
            }
        }

        #endregion
    }
}
