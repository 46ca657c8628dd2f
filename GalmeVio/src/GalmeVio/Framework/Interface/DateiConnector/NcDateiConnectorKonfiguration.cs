/*
 * Holds the settings shared by file connectors: the connection type with local, FTP, WebDAV and
 * HTTP connection data, the file-name pattern, backup and error folders with their own connection
 * types, trigger files, the file encoding, and flags plus a caption for showing or hiding form
 * sections. Every property setter assigns its field and then calls KonfigurationGeandert, which
 * synchronously invokes the delegate stored in ph. Subscribers attach through the internal event
 * KonfigurationGeandertEvent, whose accessors update ph with a compare-and-swap loop. GetEncoding
 * turns the DateiEncoding enum into a System.Text.Encoding.
 */
using System;
using System.Text;
using GalmeVio.Common;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.DateiConnector
{
	/// <summary>
    /// NcDateiConnectorKonfiguration ist die Generelle Klasse der Connector-Konfiguration
	/// </summary>
    public class NcDateiConnectorKonfiguration
	{
        /// <summary>
        /// Handlers get no arguments, so they learn only that some setting changed, not which one
        /// or what its old value was.
        /// </summary>
        internal delegate void NdKonfigurationGeandert();
        /// <summary>
        /// Combined invocation list of all subscribed handlers. It is null while nobody is
        /// subscribed, which KonfigurationGeandert checks before invoking.
        /// </summary>
        private NdKonfigurationGeandert ph = null;

		/// <summary>
		/// The connection type and both folder connection types start as Lokal (as the stored settings do) until configured.
		/// </summary>
		private NeDateiVerbindungsArten mDateiVerbindungsArt = NeDateiVerbindungsArten.Lokal;
        /// <summary>
        /// All section display flags start true, so every form section is shown until a flag is
        /// cleared. Their setters raise the change notification just like the data settings do.
        /// </summary>
        private bool mFehlerVerzeichnisAnzeigen = true;
        private bool mSicherungsVerzeichnisAnzeigen = true;
        private bool mTriggerDateiAnzeigen = true;
        private bool mDateiEncodingAnzeigen = true;
        private bool mDateiNameAnzeigen = true;
        private bool mVerbindungsArtAnzeigen = true;
        private bool mFTPVerzeichnisAnzeigen = true;
        private bool mDateiLoeschenAnzeigen = true;
        /// <summary>
        /// Default caption for the connection-data area, changeable through
        /// BeschriftungVerbindungsdaten.
        /// </summary>
        private string mBeschriftungVerbindungsdaten = "Verbindungsdaten";

        private string mDateiNamenMuster = string.Empty;
		private string mLokalesVerzeichnis = string.Empty;

		private string mFTPServer = string.Empty;
		/// <summary>
		/// 21 is the standard FTP control port. The setter stores any int without range checking.
		/// </summary>
		private int mFTPPort = 21;
		private string mFTPVerzeichnis = string.Empty;
		private string mFTPBenutzer = string.Empty;
		private string mFTPPasswort = string.Empty;
        private string mDateipfadPrivaterSchluessel = string.Empty;

		private string mWebDAVServer = string.Empty;
		private string mWebDAVVerzeichnis = string.Empty;
		private string mWebDAVBenutzer = string.Empty;
		private string mWebDAVPasswort = string.Empty;

		private string mHTTPUrl = string.Empty;

		private NeDateiVerbindungsArten mSicherungsVerzeichnisVerbindungsArt = NeDateiVerbindungsArten.Lokal;
        private string mSicherungsVerzeichnis = string.Empty;

		private NeDateiVerbindungsArten mFehlerVerzeichnisVerbindungsArt = NeDateiVerbindungsArten.Lokal;
        private string mFehlerVerzeichnis = string.Empty;

		/// <summary>
		/// Trigger files are off by default and have an empty name suffix, while DateienLoeschen
		/// below starts true.
		/// </summary>
		private bool mTriggerDateienVerwenden = false;
		private string mTriggerDateiNamenEndung = string.Empty;
		private bool mTriggerDateienSichern = false;

        private bool mDateienLoeschen = true;

		/// <summary>
		/// Left uninitialised, so DateiEncoding reads as the NeDateiEncodings member with value
		/// zero until it is set.
		/// </summary>
		private NeDateiEncodings mEncoding;

		#region Einstellungen der Verbindung
		public string DateiNamenMuster 
		{
            get
			{
				return mDateiNamenMuster;
			}
			set
			{
				mDateiNamenMuster = value;

                KonfigurationGeandert();
			}
		}

        public NeDateiVerbindungsArten DateiVerbindungsArt 
		{
            get
			{
				return mDateiVerbindungsArt;
			}
			set
			{
				mDateiVerbindungsArt = value;

                KonfigurationGeandert();
			}
		}

		public string LokalesVerzeichnis 
		{
            get
			{
				return mLokalesVerzeichnis;
			}
			set
			{
				mLokalesVerzeichnis = value;

                KonfigurationGeandert();
			}
		}

		public string FTPServer 
		{
            get
			{
				return mFTPServer;
			}
			set
			{
				mFTPServer = value;

                KonfigurationGeandert();
			}
		}

		public int FTPPort 
		{
            get
			{
				return mFTPPort;
			}
			set
			{
				mFTPPort = value;

                KonfigurationGeandert();
			}
		}

		public string FTPVerzeichnis 
		{
            get
			{
				return mFTPVerzeichnis;
			}
			set
			{
				mFTPVerzeichnis = value;

                KonfigurationGeandert();
			}
		}

		public string FTPBenutzer 
		{
            get
			{
				return mFTPBenutzer;
			}
			set
			{
				mFTPBenutzer = value;

                KonfigurationGeandert();
			}
		}

		public string FTPPasswort 
		{
            get
			{
				return mFTPPasswort;
			}
			set
			{
				mFTPPasswort = value;

                KonfigurationGeandert();
			}
		}

        public string DateipfadPrivaterSchluessel
        {
            get
            {
                return mDateipfadPrivaterSchluessel;
            }
            set
            {
                mDateipfadPrivaterSchluessel = value;

                KonfigurationGeandert();
            }
        }
		
        public string WebDAVServer 
		{
            get
			{
				return mWebDAVServer;
			}
			set
			{
				mWebDAVServer = value;

                KonfigurationGeandert();
			}
		}

		public string WebDAVVerzeichnis 
		{
            get
			{
				return mWebDAVVerzeichnis;
			}
			set
			{
				mWebDAVVerzeichnis = value;

                KonfigurationGeandert();
			}
		}

		public string WebDAVBenutzer 
		{
            get
			{
				return mWebDAVBenutzer;
			}
			set
			{
				mWebDAVBenutzer = value;

                KonfigurationGeandert();
			}
		}

		public string WebDAVPasswort 
		{
            get
			{
				return mWebDAVPasswort;
			}
			set
			{
				mWebDAVPasswort = value;

                KonfigurationGeandert();
			}
		}

		public string HTTPUrl 
		{
            get
			{
				return mHTTPUrl;
			}
			set
			{
				mHTTPUrl = value;

                KonfigurationGeandert();
			}
		}
		#endregion


        #region Einstellungen zum Löschen / Sichern
        public bool DateienLoeschen
        {
            get
            {
                return mDateienLoeschen;
            }
            set
            {
                mDateienLoeschen = value;
                KonfigurationGeandert();
            }
        }

        public NeDateiVerbindungsArten SicherungsVerzeichnisVerbindungsArt
		{
            get
			{
				return mSicherungsVerzeichnisVerbindungsArt;
			}
			set
			{
				mSicherungsVerzeichnisVerbindungsArt = value;

                KonfigurationGeandert();
			}
		}

		public string SicherungsVerzeichnis 
		{
            get
			{
				return mSicherungsVerzeichnis;
			}
			set
			{
				mSicherungsVerzeichnis = value;

                KonfigurationGeandert();
			}
		}

        public NeDateiVerbindungsArten FehlerVerzeichnisVerbindungsArt
        {
            get
            {
                return mFehlerVerzeichnisVerbindungsArt;
            }
            set
            {
                mFehlerVerzeichnisVerbindungsArt = value;

                KonfigurationGeandert();
            }
        }

        public string FehlerVerzeichnis
        {
            get
            {
                return mFehlerVerzeichnis;
            }
            set
            {
                mFehlerVerzeichnis = value;

                KonfigurationGeandert();
            }
        }
		#endregion


		#region Teiladressierung der Dateien
		public bool TriggerDateienVerwenden 
		{
            get
			{
				return mTriggerDateienVerwenden;
			}
			set
			{
				mTriggerDateienVerwenden = value;

                KonfigurationGeandert();
			}
		}

		public string TriggerDateiNamenEndung 
		{
            get
			{
				return mTriggerDateiNamenEndung;
			}
			set
			{
				mTriggerDateiNamenEndung = value;

                KonfigurationGeandert();
			}
		}

        public bool TriggerDateienSichern
		{
            get
			{
				return mTriggerDateienSichern;
			}
			set
			{
				mTriggerDateienSichern = value;

                KonfigurationGeandert();
			}
		}
		#endregion


		#region Einstellungen Encoding
        public NeDateiEncodings DateiEncoding
		{
            get
			{
				return mEncoding;
			}
			set
			{
				mEncoding = value;

                KonfigurationGeandert();
			}
		}

        /// <summary>
        /// Maps DateiEncoding to a .NET encoding. For example, UTF8OhneBOM yields a UTF-8 encoder
        /// that writes no byte-order mark, whereas UTF8 yields Encoding.UTF8, whose preamble is the
        /// three-byte BOM.
        /// </summary>
        public Encoding GetEncoding()
        {
            switch (DateiEncoding)
            {
                case NeDateiEncodings.UTF8:
                    return Encoding.UTF8;

                case NeDateiEncodings.ASCII:
                    return Encoding.ASCII;

                case NeDateiEncodings.ANSI:
                    // Encoding.Default depends on the runtime: on .NET Framework it is the
                    // system's active ANSI code page, and on .NET Core and later it is UTF-8
                    // without BOM.
                    return Encoding.Default;

                case NeDateiEncodings.UTF8OhneBOM:
                    // Passing false suppresses the preamble, so writers using this encoding emit
                    // no BOM.
                    return new UTF8Encoding(false);

                // Any value not matched above falls back to UTF-8 with BOM, including an integer
                // cast to the enum that names no member.
                default:
                    return Encoding.UTF8;
            }            
        }
		#endregion

        #region Ausblenden von Formularbereichen

        public bool DateienLoeschenAnzeigen
        {
            get { return mDateiLoeschenAnzeigen; }
            set { mDateiLoeschenAnzeigen = value; KonfigurationGeandert(); }
        }

        public bool FehlerVerzeichnisAnzeigen
        {
            get { return mFehlerVerzeichnisAnzeigen; }
            set { mFehlerVerzeichnisAnzeigen = value; KonfigurationGeandert(); }
        }

        public bool SicherungsVerzeichnisAnzeigen
        {
            get { return mSicherungsVerzeichnisAnzeigen; }
            set { mSicherungsVerzeichnisAnzeigen = value; KonfigurationGeandert(); }
        }

        public bool FTPVerzeichnisAnzeigen
        {
            get { return mFTPVerzeichnisAnzeigen; }
            set { mFTPVerzeichnisAnzeigen = value; KonfigurationGeandert(); }
        }

        public bool TriggerDateiAnzeigen
        {
            get { return mTriggerDateiAnzeigen; }
            set { mTriggerDateiAnzeigen = value; KonfigurationGeandert(); }
        }

        public bool DateiEncodingAnzeigen
        {
            get { return mDateiEncodingAnzeigen; }
            set { mDateiEncodingAnzeigen = value; KonfigurationGeandert(); }
        }

        public bool DateiNameAnzeigen
        {
            get { return mDateiNameAnzeigen; }
            set { mDateiNameAnzeigen = value; KonfigurationGeandert(); }
        }

        public bool VerbindungsArtAnzeigen
        {
            get { return mVerbindungsArtAnzeigen; }
            set { mVerbindungsArtAnzeigen = value; KonfigurationGeandert(); }
        }

        public string BeschriftungVerbindungsdaten
        {
            get { return mBeschriftungVerbindungsdaten; }
            set { mBeschriftungVerbindungsdaten = value; KonfigurationGeandert(); }
        }

        #endregion

        /// <summary>
        /// The add and remove accessors avoid a lock. Each pass reads ph into Alt and builds a new
        /// delegate from it, and CompareExchange stores that only if ph still equals Alt; otherwise
        /// another thread changed ph in between and the pass repeats. For example, if two threads
        /// add handlers A and B at once, one exchange fails. That thread re-reads ph, which now
        /// contains the other's handler, and combines with it, so both handlers survive.
        /// </summary>
        internal event NdKonfigurationGeandert KonfigurationGeandertEvent
        {
            add
            {
                NdKonfigurationGeandert Alt;
                NdKonfigurationGeandert Init;
                do
                {
                    Alt = ph;
                    // Delegates are immutable, so Combine returns a new delegate and Alt stays a
                    // valid snapshot for the comparison. Combining with a null Alt yields just
                    // value.
                    Init = (NdKonfigurationGeandert)Delegate.Combine(Alt, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref ph, Init, Alt) != Alt);
            }
            remove
            {
                NdKonfigurationGeandert Alt;
                NdKonfigurationGeandert Init;
                do
                {
                    Alt = ph;
                    // Remove drops the last occurrence of value's invocation list. If it is not
                    // present, ph is returned unchanged, and removing the only handler yields
                    // null.
                    Init = (NdKonfigurationGeandert)Delegate.Remove(Alt, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref ph, Init, Alt) != Alt);
            }
        }

        /// <summary>
        /// Protected so derived configurations such as the CSV one can raise the same notification.
        /// Handlers run on the caller's thread in subscription order. An exception from a handler
        /// propagates out of the property setter after the field has already been assigned, so the
        /// new value stays stored.
        /// </summary>
        protected void KonfigurationGeandert()
        {
            if (ph != null)
            {
                ph();
            }
        }
	}
}
