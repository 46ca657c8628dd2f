/*
 * Runs one FTP download or upload through FtpWebRequest, either on the calling thread or on a new
 * foreground thread, and reports progress, completion, cancellation and interruption through
 * events. The start methods store the remote URI, local path and credentials in fields, and
 * Download or Upload then opens the network and file streams, learns the total size and copies
 * packets through one shared buffer. As it copies, it updates the counters that the timer and the
 * progress calculations read. The status field is shared state: callers set paused, cancelled or
 * queued, the copy loops check it after every packet, and failures lead either to automatic
 * retries through ResumeTransmission or to the interrupted event. FTPTransmissionEventArg carries
 * a snapshot of these values to subscribers, and its cancel flag lets an OnProgress handler stop
 * the transfer.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;


namespace PELLATOR.PaketNeutral.Web.FTP
{

	/// <summary>
	/// One instance tracks one transfer at a time: DownloadFile and UploadFile overwrite the URI,
	/// path and credential fields that Download, Upload, ResumeTransmission and
	/// CreateTransmissionEventArg all read later.
	/// </summary>
	public class cFTPTransmission
	{

		#region Ereignishandler
		/// <summary>
		/// Raised on each timer tick while active, whenever the whole-number percentage rises, and
		/// once more on success; a handler may set cancelTransmission on the argument to cancel the
		/// transfer.
		/// </summary>
		public event ProgressEvent OnProgress;
		public event TransmissionCompleted OnTransmissionCompleted;
		public event TransmissionCancelled OnTransmissionCancelled;
		/// <summary>
		/// Raised on failures without retries left and also on pause, because PauseTransmission
		/// goes through Interrupted as well.
		/// </summary>
		public event TransmissionInterrupted OnTransmissionInterrupted;
		#endregion


		#region Konstruktoren

		/// <summary>
		/// Defaults: no temporary extension, 8000-byte packets and buffer, passive mode, proxy
		/// bypassed and infinite timeout.
		/// </summary>
		public cFTPTransmission()
		{
			packetSize = defPacketSize;
			pufferSize = defPufferSize;
			dateiPuffer = new byte[pufferSize];
			isTemporary = false;

			proxy = null;
			bypassProxy = true;
			usePassive = true;
			// FtpWebRequest treats -1 as an infinite timeout.
			timeOut = -1;

			// The status starts as isActive rather than isQueued, so a start call runs at once
			// unless SetTransmissionQueued was called before it.
			status = FTPTransmissionStatus.isActive;
			resumeAmount = 0;
			resumeVersuche = 0;

			// Each tick adds one to transmissionTime while active, so elapsed time is counted in
			// ticks of timerIntervall milliseconds.
			timer = new System.Windows.Forms.Timer();
			timer.Interval = timerIntervall;
			timer.Tick += new EventHandler(TimerTick);

			debug = new cDebug();
		}

		/// <summary>
		/// With useTemporary set, temporaryExtension is appended to the local file of a download or
		/// the remote file of an upload while it is in transit; Uri, LocalDestination and the event
		/// arguments strip it again.
		/// </summary>
		public cFTPTransmission(bool useTemporary, string temporaryExtension)
		{
			isTemporary = useTemporary;
			this.temporaryExtension = temporaryExtension;

			packetSize = defPacketSize;
			pufferSize = defPufferSize;
			dateiPuffer = new byte[pufferSize];
			useTemporary =  false;

			proxy = null;
			bypassProxy = true;
			usePassive = true;
			timeOut = -1;

			status = FTPTransmissionStatus.isActive;
			resumeAmount = 0;
			resumeVersuche = 0;

			timer = new System.Windows.Forms.Timer();
			timer.Interval = timerIntervall;
			timer.Tick += new EventHandler(TimerTick);

			debug = new cDebug();
		}

		#endregion


		#region Konstanten

		/// <summary>
		/// isActive is set on start and resume; with isQueued the start methods only store their
		/// parameters; isPaused and isCancelled end the copy loops after the current packet;
		/// isInterrupted marks a failure that ResumeTransmission may continue; isSuccessful is set
		/// when the byte count equals the size.
		/// </summary>
		public enum FTPTransmissionStatus
		{
			isUnknown = 0,
			isActive = 1,
			isQueued = 2,
			isPaused = 3,
			isCancelled = 4,
			isInterrupted = 5,
			isSuccessful = 6
		};

		#endregion


		#region Variablen

		/// <summary>
		/// Kept at -1 or above by ResponseTimeOut and passed to every request as its timeout in
		/// milliseconds.
		/// </summary>
		private int timeOut = -1;
		/// <summary>
		/// Largest number of bytes read per loop pass; PufferSize and PacketSize keep pufferSize at
		/// least this large, so Read(dateiPuffer, 0, packetSize) always fits in the buffer.
		/// </summary>
		private int defPacketSize = 8000;
		private int defPufferSize = 8000;
		/// <summary>
		/// At this value of 1000 ms, the tick count in transmissionTime equals seconds, which the
		/// speed and remaining-time calculations assume.
		/// </summary>
		private int timerIntervall = 1000;

		//Fileextension zur Kennzeichnung unfertiger Übertragungen
		private string temporaryExtension = ".FTPtmp";

		/// <summary>
		/// A single buffer shared by ReceiveData and SendData; it is replaced whenever PufferSize
		/// is set or PacketSize grows past it.
		/// </summary>
		private byte[] dateiPuffer;
		private int pufferSize;
		private int packetSize;

		//Wichtige Paramter des Downloadprozesses
		private bool isDownload;
		private bool isTemporary;
		/// <summary>
		/// Upper limit for automatic retries: the WebException handlers compare it with
		/// resumeVersuche, while ReceiveData and SendData decrement it directly on IOException.
		/// </summary>
		private int resumeAmount;
		private int resumeVersuche;
		/// <summary>
		/// Holds the local target file for downloads (including the temporary extension) and the
		/// local source file for uploads.
		/// </summary>
		private string localDestination;
		private Uri downloadFileUri;
		/// <summary>
		/// FileMode.Create for a fresh download; ResumeTransmission switches to Append once bytes
		/// have arrived, so the partial file is extended.
		/// </summary>
		private FileMode localFileWriteMode;
		private Uri uploadFileUri;
		private FtpWebRequest request;
		private NetworkCredential userAndPassword;
		private bool usePassive;
		private WebProxy proxy;
		private bool bypassProxy;
		

		//Transmission Progressinformationen
		private FTPTransmissionStatus status;
		private int transmissionProzentFortschritt;
		private long transmissionSize;
		/// <summary>
		/// Cumulative count across resumes; the start methods do not reset it, only Cancelled sets
		/// it back to 0.
		/// </summary>
		private long transmittedBytes;
		/// <summary>
		/// Byte position where the next RETR or APPE starts and where SendData seeks the local file
		/// to.
		/// </summary>
		private long transmissionOffSet;
		/// <summary>
		/// Bytes per tick, computed with integer division in CalculateTransmissionSpeed.
		/// </summary>
		private double transmissionSpeed;
		private Thread transmissionThread;
		private System.Windows.Forms.Timer timer;
		/// <summary>
		/// Tick count since the current attempt began; reset by Interrupted and Cancelled.
		/// </summary>
		private long transmissionTime;
		private long transmissionRestTime;

		//Debugmöglichkeiten für Transmission
		private cDebug debug;

		#endregion  Variablen


		#region Properties

		#region alle Downloadfile - Eigenschaften

		public Uri Uri
		{
			get
			{
				if (isDownload)
				{
					if (downloadFileUri.OriginalString.EndsWith(temporaryExtension))
					{
						return new Uri(downloadFileUri.OriginalString.Replace(temporaryExtension, ""));
					}
					return downloadFileUri;
				}
				else
				{
					if (uploadFileUri.OriginalString.EndsWith(temporaryExtension))
					{
						return new Uri(uploadFileUri.OriginalString.Replace(temporaryExtension, ""));
					}
					return uploadFileUri;
				}
			}

		}


		public NetworkCredential Credentials
		{
			get { return userAndPassword; }
		}


		/// <summary>
		/// Same stripping as Uri, applied to the local path, e.g. "C:\dl\a.zip.FTPtmp" becomes
		/// "C:\dl\a.zip".
		/// </summary>
		public string LocalDestination
		{
			get
			{
				if (localDestination.EndsWith(temporaryExtension))
				{
					return localDestination.Replace(temporaryExtension, "");
				}
				return localDestination;
			}

		}
		
		public string Host
		{
			get { return downloadFileUri.Host; }
		}
		#endregion



		#region Status der Transmissionparameter

		public FTPTransmissionStatus Status
		{
			get { return status; }
		}


		/// <summary>
		/// Whole-number percentage from 0 to 100, truncated in CalculateTransmissionProgress.
		/// </summary>
		public int FortschrittProzent
		{
			get { return transmissionProzentFortschritt; }
		}

		public long FileSize
		{
			get { return transmissionSize; }
		}

		public long TransmittedBytes
		{
			get { return transmittedBytes; }
		}
		
		public double CurrentSpeed
		{
			get { return transmissionSpeed; }
		}


		/// <summary>
		/// Counts only ticks that occur while the status is isActive, so paused time is excluded.
		/// </summary>
		public long ElapsedTime
		{
			get { return transmissionTime; }
		}


		public long RestTime
		{
			get { return transmissionRestTime; }
		}

		#endregion



		#region Konfigurationseigenschaften für Transmission

		public bool IsDownload
		{
			get { return isDownload; }
		}

		/// <summary>
		/// Simply the negation of isDownload, so an instance that has not yet started a download
		/// reports true.
		/// </summary>
		public bool IsUpload
		{
			get
			{
				if (isDownload)
				{
					return false;
				}
				return true;
			}
		}


		public bool UsesTemporaryExtension
		{
			get { return isTemporary; }
		}

			

		/// <summary>
		/// Values below -1 are clamped, e.g. -5 becomes -1 (infinite); 0 and positive values pass
		/// through unchanged.
		/// </summary>
		public int ResponseTimeOut
		{
			get { return timeOut; }
			set
			{
				if (value < -1)
				{
					timeOut = -1;
				}
				else
				{
					timeOut = value;
				}
			}
		}

		/// <summary>
		/// Negative values are ignored and the previous limit stays.
		/// </summary>
		public int ResumeAmount
		{
			get { return resumeAmount; }
			set
			{
				if (value >= 0)
				{
					resumeAmount = value;
				}
			}
		}

		public bool UsePassive
		{
			get { return usePassive; }
			set { usePassive = value; }
		}

		/// <summary>
		/// When true, SetRequestBasics clears the request proxy even if Proxy was set.
		/// </summary>
		public bool BypassProxy
		{
			get { return bypassProxy; }
			set { bypassProxy = value; }
		}

		/// <summary>
		/// The getter returns an empty string when no proxy is set; the setter parses the text as a
		/// URI, and on a UriFormatException it keeps the previous proxy and logs the error to
		/// debug.
		/// </summary>
		public string Proxy
		{
			get
			{
				if (proxy != null)
				{
					return proxy.Address.AbsoluteUri;
				}
				return "";
			}
			set
			{
				try
				{
					Uri proxyUri = new Uri(value);
					proxy = new WebProxy(proxyUri);
				}
				catch (UriFormatException ex)
				{
					int debugId = debug.AddException(ex);
					debug.AddMessage("Der Proxy '" + value + "' kann nicht benutzt werden, da der angegebene Pfad ein ungültiges Format aufweist! Exception-Id: " + debugId);
				}
			}
		}

		/// <summary>
		/// Never smaller than packetSize, e.g. 4000 with packetSize 8000 becomes 8000; every set
		/// allocates a new, empty buffer.
		/// </summary>
		public int PufferSize
		{
			get { return pufferSize; }
			set
			{
				if (value < packetSize)
				{
					pufferSize = packetSize;
				}
				else
				{
					pufferSize = value;
				}
				
				dateiPuffer = new byte[pufferSize];
			}
		}

		/// <summary>
		/// Zero or negative values restore the 8000-byte default without touching the buffer; a
		/// value larger than the buffer grows it, e.g. 16000 with an 8000-byte buffer gives a
		/// 16000-byte buffer.
		/// </summary>
		public int PacketSize
		{
			get { return packetSize; }
			set
			{
				if (value <= 0)
				{
					packetSize = defPacketSize;
				}
				else
				{
					packetSize = value;

					if (pufferSize < packetSize)
					{
						pufferSize = value;
						dateiPuffer = new byte[pufferSize];
					}
				}
			}
		}

		public cDebug Debug
		{
			get { return debug; }
		}

		#endregion
		#endregion  Properties



		#region Transmission steuern

		public void DownloadFile(Uri fileUri, string localDest, NetworkCredential userAndPass)
		{
			DownloadFile(fileUri, localDest, userAndPass, false);
		}


		/// <summary>
		/// Stores the parameters, always writes with FileMode.Create and appends the temporary
		/// extension to the local path. In the queued state it stops there and a later
		/// ResumeTransmission starts it; otherwise it resets the offset and runs Download, either
		/// inline when blocking or on a new thread.
		/// </summary>
		public void DownloadFile(Uri fileUri, string localDest, NetworkCredential userAndPass, bool blocking)
		{
			localDestination = localDest;
			downloadFileUri = fileUri;
			userAndPassword = userAndPass;
			localFileWriteMode = FileMode.Create;
			isDownload = true;

			if (isTemporary)
			{
				localDestination = localDestination + temporaryExtension;
			}
			if (status != FTPTransmissionStatus.isQueued)
			{
				status = FTPTransmissionStatus.isActive;

				debug.AddMessage("Starte Download '" + downloadFileUri.ToString() + "'\n");

				transmissionOffSet = 0;

				//Starten des Downloads oder der Warteschlange
				if (blocking)
				{
					Download();
				}
				else
				{
					transmissionThread = new Thread(new ThreadStart(Download));
					// A foreground thread keeps the process alive until the transfer ends.
					transmissionThread.IsBackground = false;
					transmissionThread.Start();
				}
			}
			else
			{
				debug.AddMessage("Download '" + downloadFileUri.ToString() + "' wartet...");
			}
		}


		public void UploadFile(string localFile, Uri fileUri, NetworkCredential userAndPass)
		{
			UploadFile(localFile, fileUri, userAndPass, false);
		}


		/// <summary>
		/// Works like DownloadFile, except that the temporary extension goes on the remote URI, so
		/// the server file only gets its final name outside this code.
		/// </summary>
		public void UploadFile(string localFile, Uri fileUri, NetworkCredential userAndPass, bool blocking)
		{
			localDestination = localFile;
			uploadFileUri = fileUri;
			userAndPassword = userAndPass;

			if (isTemporary)
			{
				uploadFileUri = new Uri(uploadFileUri.OriginalString + temporaryExtension);
			}

			if (status != FTPTransmissionStatus.isQueued)
			{
				status = FTPTransmissionStatus.isActive;

				debug.AddMessage("Starte Upload '" + uploadFileUri.ToString() + "'\n");

				transmissionOffSet = 0;

				//Starten des Uploads oder der Warteschlange		
				if (blocking)
				{
					Upload();
				}
				else
				{
					transmissionThread = new Thread(new ThreadStart(Upload));
					transmissionThread.IsBackground = false;
					transmissionThread.Start();
				}
			}
			else
			{
				debug.AddMessage("Upload '" + uploadFileUri.ToString() + "' wartet...");
			}
		}


		/// <summary>
		/// Acts only from a cancelled, interrupted, queued or paused state, and only after a URI
		/// has been stored. It continues from the bytes already moved: a download uses Append mode
		/// and a RETR offset, and an upload takes its offset from the server's file size.
		/// </summary>
		public void ResumeTransmission()
		{
			//Wichtig: Variable 'transmittedBytes' darf erst bei Wieder-aufnahme des
			//zuvor pausierten Downloads geloescht werden, da ansonsten die Dateigroesse
			//zu Null gesetzt werden wuerde

			if (status == FTPTransmissionStatus.isCancelled ||
				status == FTPTransmissionStatus.isInterrupted ||
				status == FTPTransmissionStatus.isQueued ||
				status == FTPTransmissionStatus.isPaused)
			{
				if (downloadFileUri != null || uploadFileUri != null)
				{
					status = FTPTransmissionStatus.isActive;

					//Wieder-holung des letzten Downdown-/Upload-Versuchs 
					if (isDownload)
					{
						// Zero bytes, e.g. after Cancelled reset the count, restarts the file from
						// scratch; otherwise, for example after 6000 bytes, the file is appended
						// to and RETR starts at offset 6000.
						localFileWriteMode = transmittedBytes > 0 ? FileMode.Append : FileMode.Create;
						transmissionOffSet = transmittedBytes;

						// When this is called from the transfer thread itself, as in the retry
						// branch of Download's catch block, that thread is Running and the retry
						// runs inline on the same call stack; otherwise a new thread is started.
						if (transmissionThread == null || transmissionThread.ThreadState != ThreadState.Running)
						{
							//Neustarten des Downloads
							transmissionThread = new Thread(new ThreadStart(Download));
							transmissionThread.Start();
						}
						else
						{
							Download();
						}
					}
					else
					{
						//Falls auf dem Server eine anfangs unterbrochene Datei mit
						//übertragenen Bytes > 0 liegt, muss diese fortgesetzt
						//und nicht neu überschrieben werden
							if (transmittedBytes != 0)
							{
								// Uses the server's SIZE answer so the APPE offset and the local
								// seek match what actually arrived; a count of 0 keeps offset 0,
								// which makes GetUploadStream use STOR.
								transmittedBytes = GetServerTransmittedBytes();
							}

							transmissionOffSet = transmittedBytes;

							if (transmissionThread == null || transmissionThread.ThreadState != ThreadState.Running)
							{
								//Neustarten des Uploads
								transmissionThread = new Thread(new ThreadStart(Upload));
								transmissionThread.Start();
							}
							else
							{
								Upload();
							}
					}
				}
			}
		}


		/// <summary>
		/// Only changes the status; the next DownloadFile or UploadFile then stores its parameters
		/// without starting, and ResumeTransmission starts it later.
		/// </summary>
		public void SetTransmissionQueued()
		{
			status = FTPTransmissionStatus.isQueued;

			if (isDownload)
			{
				debug.AddMessage("Download '" + downloadFileUri.ToString() + "' wurde in die Warteschlange gestellt.\n");
			}
			else if (uploadFileUri != null)
			{
				debug.AddMessage("Upload'" + uploadFileUri.ToString() + "' wurde in die Warteschlange gestellt.\n");
			}

		}


		/// <summary>
		/// isPaused is set before Interrupted so that Interrupted keeps it instead of writing
		/// isInterrupted; the running copy loop sees isPaused after its current packet, leaves and
		/// reaches Interrupted itself as well.
		/// </summary>
		public void PauseTransmission()
		{
			status = FTPTransmissionStatus.isPaused;
			Interrupted();

			if (isDownload)
			{
				debug.AddMessage("Download '" + downloadFileUri.ToString() + "' wurde pausiert.\n");
			}
			else if (uploadFileUri != null)
			{
				debug.AddMessage("Upload'" + uploadFileUri.ToString() + "' wurde pausiert.\n");
			}
		}


		/// <summary>
		/// When no loop is running (interrupted, paused or queued), Cancelled runs at once to reset
		/// the counters and raise the event; for an active transfer only the status changes, and
		/// Download or Upload calls Cancelled once the loop sees it.
		/// </summary>
		public void CancelTransmission()
		{
			if (status == FTPTransmissionStatus.isInterrupted ||
				status == FTPTransmissionStatus.isPaused ||
				status == FTPTransmissionStatus.isQueued)
			{
				Cancelled();
			}
			status = FTPTransmissionStatus.isCancelled;

			if (isDownload)
			{
				debug.AddMessage("Download '" + downloadFileUri.ToString() + "' wurde vom Benutzer abgebrochen.\n");
			}
			else if (uploadFileUri != null)
			{
				debug.AddMessage("Upload'" + uploadFileUri.ToString() + "' wurde vom Benutzer abgebrochen.\n");
			}
		}

		#endregion  Transmission steuern



		#region Backgroundthreads (Download, Upload)

		//Methode startet den Download einer Datei
		private void Download()
		{

			FileStream schreibStrom = null;
			Stream downloadStream = null;

			// The order matters: RETR opens the data stream at transmissionOffSet, then the local
			// file opens, then a separate SIZE request fetches the full size. Because
			// transmittedBytes accumulates across resumes, the final equality test compares
			// totals, e.g. 6000 bytes before a break plus 4000 after resuming gives 10000, which
			// equals a 10000-byte size.
			try
			{
				//Beziehen der Downloadressourcen
				downloadStream = GetDownloadStream();

				//Beziehen der Schreibressourcen
				schreibStrom = GetWriteStream();

				//Datei- / Übertragungsgroesse bestimmen
				transmissionSize = GetTransmissionSize();

				//Timer fuer Aktualisierung setzen
				timer.Start();

				//starte Receiveloop
				ReceiveData(downloadStream, schreibStrom);

				//Timer stoppen
				timer.Stop();

				//Schliessen des Schreibstroms zum Dateisystem
				if (schreibStrom != null)
				{
					schreibStrom.Close();
				}

				//Schliessen der Netzwerkressource
				if (downloadStream != null)
				{
					downloadStream.Close();
				}


				//Überprüfen, ob Download erfolgreich war oder unterbrochen wurde
				if (transmittedBytes == transmissionSize)
				{
					//Download erfolgreich
					status = FTPTransmissionStatus.isSuccessful;
					// Progress is raised before completion so subscribers see the final 100%
					// values first.
					Progressed();
					Completed();

					//Abbruch des Threads
					if (transmissionThread != null)
					{
						transmissionThread.Abort();
					}
				}
				else if (status == FTPTransmissionStatus.isCancelled)
				{
					Cancelled();
				}
				else
				{
					Interrupted();
				}

			}
			catch (WebException webException)
			{
				// A SIZE or RETR failure lands here; the byte and size checks below decide between
				// success, retry and interruption.
				int debugId = debug.AddException(webException);

				debug.AddMessage("Download '" + downloadFileUri.ToString() + "' wurde unterbrochen! Exception-Id: " + debugId);

				if (schreibStrom != null)
				{
					schreibStrom.Close();
				}
				if(downloadStream != null)
				{
					downloadStream.Close();
				}

				//Überprüfen, ob Download erfolgreich war oder unterbrochen wurde (Größe 0: Anfrage scheiterte vor der Größenabfrage)
				if (transmissionSize > 0 && transmittedBytes == transmissionSize)
				{
					//Download erfolgreich
					status = FTPTransmissionStatus.isSuccessful;

					//Abbruch des Threads
					if (transmissionThread != null)
					{
						transmissionThread.Abort();
					}
				}
				else if (resumeAmount > resumeVersuche
					&& status != FTPTransmissionStatus.isPaused
					&& status != FTPTransmissionStatus.isCancelled)
				{
					// With resumeAmount 3, the first failure raises resumeVersuche to 1 and leaves
					// 2 attempts; the fourth failure finds 3 > 3 false and falls through. Paused
					// and cancelled transfers are excluded so a deliberate stop is not retried.
					int uebrig = resumeAmount - ++resumeVersuche;
					debug.AddMessage("Wiederhole Download '" + downloadFileUri.ToString() + "\n Anzahl Wiederholungsversuche: " + resumeVersuche.ToString() + "\n Anzahl übriger Übertragungsversuche: " +uebrig.ToString());
					// ResumeTransmission ignores isActive, so the status must first become one of
					// the states it accepts.
					status = FTPTransmissionStatus.isInterrupted;
					ResumeTransmission();
				}
				else if (status == FTPTransmissionStatus.isCancelled)
				{
					Cancelled();
				}
				else
				{
					Interrupted();
				}
			}
			finally
			{
				//falls Eine Ressource noch offen ist, wenn keine Exception abgefangen
				//wurde, sondern der User die Übertragung von irgendwo aus abbricht
				if (schreibStrom != null)
				{
					schreibStrom.Close();
				}
				if (downloadStream != null)
				{
					downloadStream.Close();
				}
			}
		}



		//privates Backgroundtask zum Hochladen einer Datei
		private void Upload()
		{
			FileStream leseStrom = null;
			Stream uploadStream = null;

			try
			{
				//Datei- / Übertragungsgroesse bestimmen
				transmissionSize = GetTransmissionSize();

				//Beziehen der Uploadressourcen
				uploadStream = GetUploadStream();

				//Beziehen der Leseressourcen
				leseStrom = GetReadStream();

				// A missing or inaccessible local file yields null; the method then returns
				// without raising any event, and finally closes the upload stream that is already
				// open.
				if (leseStrom == null)
				{
					return;
				}

				//Timer fuer Aktualisierung setzen
				timer.Start();

				//starte Sendloop
				SendData(uploadStream, leseStrom);

				//Timer stoppen
				timer.Stop();


				//Schliessen der Resourcen
				leseStrom.Close();
				// Closing the request stream ends the data transfer for STOR or APPE.
				uploadStream.Close();


				//Überprüfen, ob Upload erfolgreich beendet wurde oder unterbrochen wurde
				if (transmittedBytes == transmissionSize)
				{
					//Upload erfolgreich
					status = FTPTransmissionStatus.isSuccessful;

					Progressed();
					Completed();

					//Abbruch des Threads
					if (transmissionThread != null)
					{
						transmissionThread.Abort();
					}
				}
				else if (status == FTPTransmissionStatus.isCancelled)
				{
					Cancelled();
				}
				else
				{
					Interrupted();
				}
			}
			catch (WebException webException)
			{
				int debugId = debug.AddException(webException);

				debug.AddMessage("Upload '" + uploadFileUri.ToString() + "' wurde unterbrochen! Exception-Id: " + debugId);

				if (leseStrom != null)
				{
					leseStrom.Close();
				}
				if (uploadStream != null)
				{
					uploadStream.Close();
				}


				//Überprüfen, ob Upload erfolgreich beendet wurde oder unterbrochen wurde
				if (transmittedBytes == transmissionSize)
				{
					//Upload erfolgreich
					status = FTPTransmissionStatus.isSuccessful;

					//Abbruch des Threads
					if (transmissionThread != null)
					{
						transmissionThread.Abort();
					}
				}
				else if (resumeAmount > resumeVersuche
					&& status != FTPTransmissionStatus.isPaused && status != FTPTransmissionStatus.isCancelled)
				{
					int uebrig = resumeAmount - ++resumeVersuche;
					if (downloadFileUri != null)
					{
						debug.AddMessage("Wiederhole Download '" + downloadFileUri.ToString() + "\n Anzahl Wiederholungsversuche: " + resumeVersuche.ToString() + "\n Anzahl übriger Übertragungsversuche: " + uebrig.ToString());
					}
					status = FTPTransmissionStatus.isInterrupted;
					ResumeTransmission();
				}
				else if (status == FTPTransmissionStatus.isCancelled)
				{
					Cancelled();
				}
				else
				{
					Interrupted();
				}
			}
			finally
			{
				//falls Files noch offen sind, wenn keine
				//Exception abgefangen, sondern der User die
				//Übertragung von irgendwo aus abbricht

				if (leseStrom != null)
				{
					leseStrom.Close();
				}
				if (uploadStream != null)
				{
					uploadStream.Close();
				}
			}
		}

		#endregion  Backgroundthreads (Download, Upload)



		#region Übertragungsressourcen

		//Methode liefert das Datenvolumen vom Server
		private int GetTransmissionSize()
		{
			if (isDownload)
			{
				// SIZE runs as its own request, separate from the RETR in GetDownloadStream, and
				// the response's ContentLength carries the file size.
				request = (FtpWebRequest)WebRequest.Create(downloadFileUri);
				request.Method = "SIZE";
				request.Credentials = userAndPassword;
				request.UsePassive = usePassive;
				request.KeepAlive = false;
				request.Timeout = timeOut;

				FtpWebResponse response = (FtpWebResponse)request.GetResponse();

				// Convert.ToInt32 throws OverflowException for sizes above int.MaxValue.
				int groesse = Convert.ToInt32(response.ContentLength);

				request.Abort();
				response.Close();

				return groesse;
			}
			else
			{
				// For uploads the size is the local file length; -1 means the local file does not
				// exist.
				if (File.Exists(localDestination))
				{
					FileInfo fileInfo = new FileInfo(localDestination);
					int groesse = (int) fileInfo.Length;
					return groesse;
				}
				return -1;
			}
		}



		//Methode liefert den Stream zum Herunterladen einer Datei
		private Stream GetDownloadStream()
		{
			//Anfragen an den FTP-Server stellen ftp://host:port/path
			request = (FtpWebRequest)FtpWebRequest.Create(downloadFileUri);
			SetRequestBasics();
			request.Method = "RETR";
			// A non-zero ContentOffset makes the server start sending at that byte, which lets a
			// resumed download append to the partial file.
			request.ContentOffset = transmissionOffSet;

			//Methode sendet Anfrage und wartet auf Antwort
			FtpWebResponse response = (FtpWebResponse)request.GetResponse();
			Stream responsestream = response.GetResponseStream();

			return responsestream;

		}

		//Methode liefert Stream zum Hochladen einer Datei
		private Stream GetUploadStream()
		{
			//Anfragen an den FTP-Server stellen ftp://host:port/path
			request = (FtpWebRequest)FtpWebRequest.Create(uploadFileUri);
			SetRequestBasics();

			//Setzen des Übertragungsmodus für Upload
			if (transmissionOffSet == 0)//Neue Datei
			{
				// STOR creates or overwrites the server file from its first byte.
				request.Method = "STOR";
			}
			else//ansonsten, Datei fortsetzen
			{
				// APPE appends to the partial server file at the offset taken from
				// GetServerTransmittedBytes.
				request.Method = "APPE";
			}

			request.ContentOffset = transmissionOffSet;

			return request.GetRequestStream();
		}

		//Methode liest Byte-Wert der hochgeladenen Datei ein
		private int GetServerTransmittedBytes()
		{
			// Queries the size of the remote file as it currently exists, with the temporary
			// extension if one is in use.
			request = (FtpWebRequest)FtpWebRequest.Create(uploadFileUri);
			SetRequestBasics();
			request.Method = "SIZE";

			FtpWebResponse response = (FtpWebResponse)request.GetResponse();
			int serverBytes = Convert.ToInt32(response.ContentLength);

			request.Abort();
			response.Close();

			return serverBytes;
		}


		//Methode zum Setzen der grundlegenden Übertragungsparameter
		private void SetRequestBasics()
		{
			request.Credentials = userAndPassword;
			request.UsePassive = usePassive;
			// KeepAlive false closes the control connection after each request, so SIZE, RETR,
			// STOR and APPE each log in anew.
			request.KeepAlive = false;
			request.Timeout = timeOut;

			//Proxy setzen
			if (proxy != null)
			{
				request.Proxy = proxy;
			}

			//Flag Bypass hat Vorrang
			if (bypassProxy)
			{
				// Setting Proxy to null makes the request connect directly, which overrides any
				// proxy set just above.
				request.Proxy = null;
			}
		}



		//Methode zum Anfordern des Schreibstroms
		private FileStream GetWriteStream()
		{
			string lokaleDateiPfad = "";

			try
			{
				// Slashes become backslashes, doubled ones first, e.g. "C:/dl//a.zip" becomes
				// "C:/dl\a.zip" and then "C:\dl\a.zip".
				lokaleDateiPfad = localDestination.Replace(@"//", @"\").Replace(@"/", @"\");

				//anlegen des Schreibstroms
				FileStream schreibStrom = new FileStream(lokaleDateiPfad, localFileWriteMode);

				return schreibStrom;
			}
			catch (Exception ex)
			{

				debug.AddException(ex);
				debug.AddMessage("'" + lokaleDateiPfad + "' konnte nicht erstellt werden!\n" + ex.ToString() + "\n");
				// The null return makes ReceiveData stop after its first read, so the download
				// ends as interrupted.
				return null;
			}
		}

		//Methode zum Anfordern des Lesestroms
		private FileStream GetReadStream()
		{
			try
			{
				if (File.Exists(localDestination))
				{
					//anlegen des Lesestroms
					FileStream schreibStrom = new FileStream(localDestination, FileMode.Open, FileAccess.Read);

					return schreibStrom;
				}
				return null;
			}
			catch (IOException ioException)
			{
				int debugId = debug.AddException(ioException);

				debug.AddMessage("Auf die lokale Datei: " + localDestination + " konnte nicht zugegriffen werden! Exception-Id: " + debugId);

				return null;
			}
		}

		#endregion  Übertragungsressourcen



		#region Download-/Upload-Methoden

		//Methode zum Empfangen der relevanten Daten
		private void ReceiveData(Stream downloadStream, FileStream schreibStrom)
		{
			// The loop reads up to packetSize bytes, writes exactly the number read, adds them to
			// the running total, recalculates the statistics and pumps window messages. It ends
			// when the total reaches the size or when the status turns paused or cancelled, which
			// is checked after every packet.
			try
			{
				int anzahlGelesenerBytes = 0;

				do
				{
					//einlesen der Daten
					anzahlGelesenerBytes = downloadStream.Read(dateiPuffer, 0, packetSize);

					//Abbruch falls Schreibstrom nicht mehr zur Verfuegung steht
					if (schreibStrom == null || !schreibStrom.CanWrite) { break; }

					//schreiben der Daten
					schreibStrom.Write(dateiPuffer, 0, anzahlGelesenerBytes);
					// The total keeps growing across resumes, matching the offset used for the
					// next RETR.
					transmittedBytes = transmittedBytes + anzahlGelesenerBytes;

					//neue Dateiparameter aktualisieren und entsprechend zeichnen
					CalculateTransmissionSpeed();
					// Speed is computed first because the remaining time divides by it.
					CalculateTransmissionRestTime();
					CalculateTransmissionProgress();

					//GUI nun Raum zum Refresh geben
					Application.DoEvents();

				} while (transmittedBytes < transmissionSize
				&& status != FTPTransmissionStatus.isPaused
				&& status != FTPTransmissionStatus.isCancelled);
			}
			catch (IOException ioException)
			{
				//Logging von Ursprungsfehler
				int debugId = debug.AddException(ioException);

				debug.AddMessage("Der Empfangsstrom vom Server '" + downloadFileUri.Host + "' wurde unterbrochen! Exception-Id: " + debugId);

				if (transmittedBytes == transmissionSize)
				{
					//Download erfolgreich
					status = FTPTransmissionStatus.isSuccessful;

					//Abbruch des Threads
					if (transmissionThread != null)
					{
						transmissionThread.Abort();
					}
				}
				else if (resumeAmount > 0)
				{
					//Schliessen der Ressourcen
					schreibStrom.Close();
					downloadStream.Close();

					// This path lowers resumeAmount itself instead of counting resumeVersuche, so
					// each IOException retry also reduces the limit that the WebException handlers
					// compare against.
					resumeAmount--; //eins abziehen
					// isInterrupted lets ResumeTransmission accept the retry.
					status = FTPTransmissionStatus.isInterrupted;
					ResumeTransmission();
				}
				else
				{
					Interrupted();
				}
			}
		}


		//Methode zum Versenden der relevanten Daten
		private void SendData(Stream uploadStream, FileStream leseStrom)
		{
			// Seeking to transmissionOffSet makes a resumed upload read from where the server's
			// copy ends, e.g. offset 6000 starts reading at local byte 6000. The loop then mirrors
			// ReceiveData but stops when the total equals the local file size.
			try
			{
				//Prüft ob Seek-Funktionen vom Stream unterstützt werden
				if (leseStrom.CanSeek)
				{
					//Positionieren auf den Übertragungsoffset
					leseStrom.Seek(transmissionOffSet, SeekOrigin.Begin);
				}

				int anzahlGelesenerBytes = 0;

				do
				{
					//Abbruch falls Lesestrom nicht mehr zur Verfuegung steht
					if (leseStrom == null || !leseStrom.CanRead) { break; }

					//einlesen der Daten
					anzahlGelesenerBytes = leseStrom.Read(dateiPuffer, 0, packetSize);

					//schreiben der Daten
					uploadStream.Write(dateiPuffer, 0, anzahlGelesenerBytes);
					transmittedBytes = transmittedBytes + anzahlGelesenerBytes;

					//neue Dateiparameter aktualisieren und entsprechend zeichnen
					CalculateTransmissionSpeed();
					CalculateTransmissionRestTime();
					CalculateTransmissionProgress();

					//GUI nun Raum zum Refresh geben
					Application.DoEvents();

				} while (transmittedBytes != transmissionSize
				&& status != FTPTransmissionStatus.isPaused
				&& status != FTPTransmissionStatus.isCancelled);
			}
			catch (IOException ioException)
			{
				//Logging von Ursprungsfehler
				int debugId = debug.AddException(ioException);

				debug.AddMessage("Der Übertragungsstrom zum Server '" + uploadFileUri.Host + "' wurde unterbrochen! Exception-Id: " + debugId);

				if (transmittedBytes == transmissionSize)
				{
					//Upload erfolgreich
					status = FTPTransmissionStatus.isSuccessful;

					//Abbruch des Threads
					if (transmissionThread != null)
					{
						transmissionThread.Abort();
					}
				}
				else if (resumeAmount > 0)
				{
					//Schliessen der Ressourcen
					leseStrom.Close();
					uploadStream.Close();

					resumeAmount--; //eins abziehen
					status = FTPTransmissionStatus.isInterrupted;
					ResumeTransmission();
				}
				else
				{
					Interrupted();
				}
			}
		}



		//Methode berechnet den Fortschritt
		private void CalculateTransmissionProgress()
		{
			// A size of 0 would make the decimal division throw DivideByZeroException.
			if (transmissionSize == 0)
			{
				return;
			}

			// Decimal keeps the fraction until the final truncation, e.g. 4000 of 16000 bytes
			// gives 25, and 8000 of 1,000,000 gives 0 (0.8 truncated).
			int fortschritt = (int)((System.Decimal)transmittedBytes / (System.Decimal)transmissionSize * 100);

			//falls neuer Wert bigger, den Status aktualisieren
			if (fortschritt > transmissionProzentFortschritt)
			{
				Progressed();
			}

			// Stored after the comparison, so Progressed fires only when the whole percentage
			// rises, e.g. going from 0 to 1 at 16000 of 1,000,000 bytes.
			transmissionProzentFortschritt = fortschritt;
		}



		//Methode berechnet die aktuelle Übertragungsgeschwindigkeit
		private void CalculateTransmissionSpeed()
		{
			// Before the first tick the elapsed time is 0, and the previous speed is kept.
			if (transmissionTime > 0)
			{
				// Long division before the conversion to double, e.g. 12000 bytes after 5 ticks
				// gives 2400.
				transmissionSpeed = (transmittedBytes) / (transmissionTime);
			}
		}


		//Methode berechnet die Restzeit der Übertragung
		private void CalculateTransmissionRestTime()
		{
			// Reads the percentage from the previous packet, because CalculateTransmissionProgress
			// runs after this method.
			if (transmissionProzentFortschritt == 100)
			{
				transmissionRestTime = 0;
			}
			else if (transmissionSpeed != 0)
			{
				// Estimated total duration minus elapsed time, e.g. 24000 bytes at 2400 per tick
				// gives 10, minus 5 elapsed leaves 5.
				transmissionRestTime = ((int)(transmissionSize / transmissionSpeed)) - transmissionTime;
			}
		}

		#endregion  Download-/Upload-Methoden



		#region TimerEvent

		private void TimerTick(object sender, EventArgs e)
		{
			// Only active transfers count time and refresh subscribers, so paused, queued or
			// finished instances stay unchanged.
			if (status == FTPTransmissionStatus.isActive)
			{
				transmissionTime++;
				Progressed();
			}
		}

		#endregion  TimerEvent



		#region Ereignisevents (Informieren Events ueber aktuellsten Status)

		/// <summary>
		/// Builds a fresh argument for each call; a handler that sets cancelTransmission triggers
		/// CancelTransmission on this same thread, which during an active transfer only sets
		/// isCancelled, so the loop stops after its current packet.
		/// </summary>
		private void Progressed()
		{
			if (OnProgress != null)
			{
				FTPTransmissionEventArg transmEventArg = CreateTransmissionEventArg();
				OnProgress(transmEventArg); //Events gehen an den WindowsProgress welcher diese dann verarbeitet

				//Nachfrage bei WindowsProgressEventhandler ob User Abbruch will
				if (transmEventArg.cancelTransmission)
				{
					CancelTransmission();
				}
			}
		}


		// Transmission wurde erfolgreich beendet
		private void Completed()
		{
			// Cleared before the argument is built so the completed event reports zero speed and
			// remaining time.
			transmissionSpeed = 0;
			transmissionRestTime = 0;

			if (OnTransmissionCompleted != null)
			{
				OnTransmissionCompleted(CreateTransmissionEventArg());
			}
		}

		private void Cancelled()
		{
			status = FTPTransmissionStatus.isCancelled;

			// Resetting the offset and byte count makes a later ResumeTransmission, which accepts
			// isCancelled, start over with FileMode.Create or STOR.
			transmissionOffSet = 0;
			transmittedBytes = 0;
			transmissionTime = 0;
			transmissionRestTime = 0;
			transmissionSpeed = 0;

			if (OnTransmissionCancelled != null)
			{
				OnTransmissionCancelled(CreateTransmissionEventArg());
			}
		}


		private void Interrupted()
		{
			// A pause keeps isPaused, so the copy loop's stop condition and the retry checks still
			// see a pause and not a failure.
			if (status != FTPTransmissionStatus.isPaused)
			{
				status = FTPTransmissionStatus.isInterrupted;
			}
			// Only the timing values reset here; the byte count and offset stay, so a resume
			// continues where the transfer stopped.
			transmissionTime = 0;
			transmissionRestTime = 0;
			transmissionSpeed = 0;

			if (OnTransmissionInterrupted != null)
			{
				OnTransmissionInterrupted(CreateTransmissionEventArg());
			}
		}

		#endregion  Ereignisevents



		#region Ereignisdelegaten

		public delegate void ProgressEvent(FTPTransmissionEventArg transmissionEventArg);

		public delegate void TransmissionCompleted(FTPTransmissionEventArg transmissionEventArg);

		public delegate void TransmissionCancelled(FTPTransmissionEventArg transmissionEventArg);

		public delegate void TransmissionInterrupted(FTPTransmissionEventArg transmissionEventArg);

		#endregion Ereignisdelegaten



		#region Ereignishilfsmethoden

		//Methode erstellt neue EventArgumenten zu Übertragungsdaten
		private FTPTransmissionEventArg CreateTransmissionEventArg()
		{
			FTPTransmissionEventArg args = new FTPTransmissionEventArg();

			//initialisieren der Variablen
			args.transmissionIsTemporary = false;

			//Werte zu jeweiliger Transmission hinzufuegen
			if (isDownload)
			{
				// PathAndQuery keeps spaces escaped as %20, so they are turned back into spaces
				// here.
				args.transmissionFileName = Path.GetFileName(downloadFileUri.PathAndQuery).Replace("%20", " ");

				args.source = downloadFileUri.ToString().Replace(args.transmissionFileName, "").Replace("%20", " ");
				args.destination = localDestination.Replace(temporaryExtension, "")
					.Replace(args.transmissionFileName, "").Replace("%20", " ");
				args.serverName = downloadFileUri.Host;
				args.transmissionIsDownload = true;
			}
			else
			{
				args.transmissionFileName = Path.GetFileName(uploadFileUri.PathAndQuery).Replace("%20", " ");
				// For uploads the remote name still carries the temporary extension, so it is
				// stripped before the name is removed from the local path.
				args.source = localDestination.Replace(args.transmissionFileName.Replace(temporaryExtension, ""), "").Replace("%20", " ");
				args.destination = uploadFileUri.ToString().Replace(args.transmissionFileName, "").Replace("%20", " ");
				args.serverName = uploadFileUri.Host;
				args.transmissionIsDownload = false;
			}
			
			//weitere Paramter erst im 4. Schitt hinzufuegen
			if (isTemporary)
			{
				// The extension is removed from the name only in this later step, after source and
				// destination were built with the unstripped name.
				args.transmissionFileName = args.transmissionFileName.Replace(temporaryExtension, "");
				args.transmissionIsTemporary = true;
			}

			//gemeinsame Werte setzen
			args.transmissionUserName = userAndPassword.UserName;
			args.transmissionPassword = userAndPassword.Password;
			args.transmissionCurrentSpeed = transmissionSpeed;
			args.transmissionSize = transmissionSize;
			args.transmittedBytes = transmittedBytes;
			args.transmissionProzentFortschritt = transmissionProzentFortschritt;
			args.transmissionElapsedTime = transmissionTime;
			args.transmissionRestTime = transmissionRestTime;
			args.transmissionStatus = status;

			return args;
		}

		#endregion  Ereignishilfsmethoden

	}



	/// <summary>
	/// Filled by CreateTransmissionEventArg as a copy of the transfer's state at the time of the
	/// event; Progressed reads only cancelTransmission back.
	/// </summary>
	public class FTPTransmissionEventArg
	{
		#region Eigenschaften

		//Source und Destination Variablen
		public string serverName;
		public string source;
		public string destination;

		public string transmissionFileName;
		public string transmissionUserName;
		public string transmissionPassword;
		public bool transmissionIsDownload;

		//Status und Größe der Datei
		public cFTPTransmission.FTPTransmissionStatus transmissionStatus;
		public int transmissionProzentFortschritt;
		public long transmissionSize;
		public long transmittedBytes;
		public double transmissionCurrentSpeed;
		public long transmissionElapsedTime;
		public long transmissionRestTime;

		//true, falls ein temporärer Name benutzt wurde
		public bool transmissionIsTemporary;

		//true, falls der User den Abbruch der Übertragung wünscht
		public bool cancelTransmission;

		#endregion Eigenschaften

	}

}
