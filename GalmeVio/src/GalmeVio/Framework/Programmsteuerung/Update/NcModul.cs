/*
 * Holds one module entry for the updater, filled from the server's module list (file name,
 * subdirectory, download path, server hash). The updater then adds the local full path and two
 * flags by comparing the local file's MD5 hash with the server hash. A module whose DateiAktuell
 * flag stays false gets downloaded.
 */
namespace GalmeVio.Framework.Programmsteuerung.Update
{
    public class NcModul
    {
        private string mDateiname = string.Empty;
        private string mUnterverzeichnis = string.Empty;
        private string mPfad = string.Empty;
        private string mKompletterLokalerDateiPfad = string.Empty;      
        /// <summary>
        /// Static, so a single group name is shared by every NcModul instance through
        /// ModulGruppenName.
        /// </summary>
        private static string mModulGruppenName = string.Empty;
        /// <summary>
        /// Backs HashcodeServer, which is compared by exact string equality with the lowercase hex
        /// MD5 string the updater computes, so its case and format must match.
        /// </summary>
        private string mHashcode = string.Empty;
        private bool mDateiOfflineVorhanden = false;
        private bool mDateiAktuell = false;
        private string mDownloadPfad = string.Empty;

        public NcModul() 
        { 
        
        }
        
        public string Dateiname
        {
            get
            {
                return this.mDateiname;
            }
            set
            {
                this.mDateiname = value;
            }
        }

        public string Unterverzeichnis
        {
            get
            {
                return this.mUnterverzeichnis;
            }
            set
            {
                this.mUnterverzeichnis = value;
            }
        }

        /// <summary>
        /// Set by the updater to the program directory plus the subdirectory (with '/' turned into
        /// '\') plus the file name; empty until then.
        /// </summary>
        public string KompletterLokalerDateiPfad
        {
            get
            {
                return this.mKompletterLokalerDateiPfad;
            }
            set
            {
                this.mKompletterLokalerDateiPfad = value;
            }
        }

        public static string ModulGruppenName
        {
            get
            {
                return mModulGruppenName;
            }
            set
            {
                mModulGruppenName = value;
            }
        }

        public string HashcodeServer
        {
            get
            {
                return mHashcode;
            }
            set
            {
                mHashcode = value;
            }
        }

        /// <summary>
        /// True when the updater found a file at KompletterLokalerDateiPfad; the business.dll
        /// version check only runs when this is set.
        /// </summary>
        public bool DateiOfflineVorhanden
        {
            get
            {
                return mDateiOfflineVorhanden;
            }
            set
            {
                mDateiOfflineVorhanden = value;
            }
        }

        /// <summary>
        /// True only when the local file exists and its hash equals HashcodeServer.
        /// </summary>
        public bool DateiAktuell
        {
            get
            {
                return mDateiAktuell;
            }
            set
            {
                mDateiAktuell = value;
            }
        }

        /// <summary>
        /// Relative part that the updater appends to the update server address when fetching this
        /// module.
        /// </summary>
        public string DownloadPfad
        {
            get
            {
                return mDownloadPfad;
            }
            set
            {
                mDownloadPfad = value;
            }
        }
    }
}
