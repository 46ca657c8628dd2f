/*
 * Builds a support ticket and sends it to a client web service, with up to three Base64-encoded
 * attachments: the AppSettings.sdf file, a zip of the newest log files, and a zip of
 * customer-chosen files. TicketErstellen gathers these attachments and checks their total encoded
 * size. It then calls the primary service URL, and if that fails it retries on the secondary URL
 * and also files an error ticket there about the primary. Both zip builders write a file named
 * Anhang.zip in the temp directory, and each reads its archive back into memory before the next
 * one starts. Other members read the OS name and .NET registry keys into fields, store module info
 * by name, and ask a license service whether tickets may be created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Management;
using Microsoft.Win32;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;
using GalmeVio.Framework.Diagnose.Attribute;
using GalmeVio.Framework.RenviTiaClientWebservice;
using GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService;

using ICSharpCode.SharpZipLib.Zip;

namespace GalmeVio.Framework.Dokumentation.Ticket
{
	/// <summary>
	/// Holds per-instance system strings and a module-info map next to the ticket-building logic;
	/// nothing here is static except the file reader.
	/// </summary>
	public class NcTicketModel
	{
		#region Events

		public event NdNeueInfoDatenVorhanden mNeueInfoDatenVorhandenEvent;

		#endregion

		#region Felder

		private NcKunde				mKunde;

		private string				mSystemOS							= string.Empty;
		private string				mSystemNetFrameworkVersion			= string.Empty;

		/// <summary>
		/// Maps a module name to that module's key/value details, filled only through
		/// ModulInfoHinzufuegen.
		/// </summary>
		private Dictionary<string, Dictionary<string, string>> mModulInfos = new Dictionary<string, Dictionary<string, string>>();

		#endregion

		#region Konstruktoren

		public NcTicketModel()
		{
		}
		#endregion

		#region interne Methoden

		/// <summary>
		/// erstellt ein Ticket
		/// </summary>
		internal string TicketErstellen(NcTicketContext pContext)
		{
			string registrierungsSchluessel = NcEnvironment.Rechteverwaltung.Kunde.Registrierungsschluessel;
			AddTicketAttachment[] onlyAttachment = null;

			//AppSettingsDatei Anhaengen
			AddTicketAttachment appSettingsAnhang = AppSettingsAnhaengeErhalten();
			//Log-Dateien anhaengen
			AddTicketAttachment logDateienAnhang = LogDateiAnhaengeErhalten();
            //Kunden-Dateien 
			AddTicketAttachment kundenDateienAnhang = KundenDateiAnhaengeErhalten(pContext.KundendatenPfadListe);

			// The customer zip is null when the path list is empty, so the array then has two
			// slots; the settings and log slots may themselves hold null.
			if (kundenDateienAnhang == null)
			{
				onlyAttachment = new AddTicketAttachment[] { appSettingsAnhang, logDateienAnhang};
			}
			else
			{
				onlyAttachment = new AddTicketAttachment[] { appSettingsAnhang, logDateienAnhang, kundenDateienAnhang };
			}
			
			//Anfragender
			Inquirer inquirer	= new Inquirer()
									{
										Salutation	= pContext.AnfragenderAnrede,
										FirstName	= pContext.AnfragenderVorname,
										LastName	= pContext.AnfragenderNachname,
										TelNumber	= pContext.AnfragenderTelNummer,
										Email		= pContext.AnfragenderEmail
									};

			//Vorgang
			Transaction vorgang = new Transaction()
			{
				TransactionType = pContext.VorgangsArt,
				Source			= pContext.VorgangQuelle,
				Target			= pContext.VorgangZiel
			};

			//Prüfen, ob das Limit der gewünschten Größe nicht überschritten wird (ist zugleich auch die maximal Große des WebServices)
			int ticketGroesse = 0;
			// Sums the lengths of the encoded contents and skips null slots, so a missing settings
			// file adds nothing to the total.
			foreach (AddTicketAttachment attachment in onlyAttachment)
			{
				if (attachment != null && attachment.Content != null)
				{
					ticketGroesse += attachment.Content.Length;
				}
			}
			// 29360128 is 28 × 1024 × 1024; the check counts encoded length, which for Base64 is
			// about 4/3 of the raw bytes.
			if (ticketGroesse > 29360128)
			{
				throw new NexException("Die zulässige Gesamtgröße des Tickets ist überschritten. Verkleinern\nSie bitte die Anhänge bzw. senden Sie diese in separaten Tickets.");
			}
			
			// Vorbereitung Funktionalität: Primär & Sekundär-URL prüfen
			KeyValuePair<string, string>[] lWebServiceUrls = NcRechteverwaltung.GetClientWebServiceUrls();
			// Primär Prüfung
			IClientWebservice lClientWebService = NcRechteverwaltung.ClientWebServiceErstellen(lWebServiceUrls[0].Value);
				
			AddTicketReturn lTicketRueckgabeWert = null;
				
			// Any exception from the primary call is swallowed, and the result stays null, so the
			// secondary URL is tried below.
			try
			{
				lTicketRueckgabeWert = lClientWebService.AddTicket(registrierungsSchluessel, pContext.TicketKategorie, vorgang, pContext.Betreff, pContext.Nachricht, string.Empty, inquirer, onlyAttachment);
			}
			catch (Exception) {}
				
			if (lTicketRueckgabeWert == null || !lTicketRueckgabeWert.Success)
			{
				// Holds the primary's error text only when it answered with a failure; if it
				// threw, the report carries an empty error line.
				string lPrimaryUrlError = lTicketRueckgabeWert != null ? lTicketRueckgabeWert.Error : string.Empty;
						
				// Wechsel auf die Sekundär-Url
				lClientWebService = NcRechteverwaltung.ClientWebServiceErstellen(lWebServiceUrls[1].Value);
				// The secondary call is not wrapped, so its exceptions propagate to the caller
				// unchanged.
				lTicketRueckgabeWert = lClientWebService.AddTicket(registrierungsSchluessel, pContext.TicketKategorie, vorgang, pContext.Betreff, pContext.Nachricht, string.Empty, inquirer, onlyAttachment);
						
				// Der fehlgeschlagene Webservice muss gemeldet werden
				// Aufbau des Tickets in diesem Ausnahmefall: Betreff - [!!! Achtung - Webservice nicht erreichbar !!!]; Nachricht - [Betreff, Registrierungsnummer und Fehler vom ersten Aufruf]
				string lErrorBetreff = string.Format("!!! Achtung - Webservice '{0}' nicht erreichbar !!!", lWebServiceUrls[0].Key);
				string lErrorNachricht = string.Format("{0}\n\nLizenznummer: {1}\n{2}", lErrorBetreff, registrierungsSchluessel, lPrimaryUrlError);
						
				// Sent through the secondary service with no registration key, transaction,
				// inquirer or attachments; its return value is ignored and does not affect the
				// user's ticket result.
				lClientWebService.AddTicket(string.Empty, FollowUpTicketType.Error, null, lErrorBetreff, lErrorNachricht, string.Empty, null, null);
			}
			if (lTicketRueckgabeWert != null && lTicketRueckgabeWert.Success)
			{
				return lTicketRueckgabeWert.Content;
			}
			else
			{
				// Reached when the secondary result reports failure, and its error text becomes
				// the exception message.
				throw new NexException(lTicketRueckgabeWert.Error);
			}
		}

		/// <summary>
		/// Prüft, ob die AppSettings.sdf vorhanden ist und erstellt daraus einen Anhang
		/// </summary>
		private AddTicketAttachment AppSettingsAnhaengeErhalten()
		{
			// Returns null when AppSettings.sdf is absent from the program directory, and the
			// ticket is then sent without it.
			AddTicketAttachment result = null;

			// AppSettings.sdf Datei ermitteln
			string appSettingsPath = Path.Combine(NcEnvironment.ProgrammVerzeichnis, "AppSettings.sdf");
			if (File.Exists(appSettingsPath))
			{
				byte[] appSettings = ReadAllBytes(appSettingsPath);
				if (appSettings != null)
				{
					result = new AddTicketAttachment();
					result.Name = "AppSettings.sdf";
					result.Content = NcCryptographyHelper.Base64Encode(appSettings);
				}
			}
			return result;
		}

        /// <summary>
        /// Load the File as Byte-Array to take it to the Attachment
        /// </summary>
        /// <param name="path">path of the file</param>
		private static byte[] ReadAllBytes(string path)
		{
			byte[] bytes;
			// FileShare.ReadWrite lets the file be opened while another process still has it open
			// for reading or writing.
			using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				int index = 0;
				long fileLength = stream.Length;
				// A byte array is indexed by int, so anything longer than int.MaxValue bytes
				// cannot be held and is rejected.
				if (fileLength > 0x7fffffffL)
				{
					throw new IOException("File too long");
				}
				int remaining = (int)fileLength;
				bytes = new byte[remaining];
				// Read may return fewer bytes than asked; for a 10000-byte file a first read of
				// 4096 leaves 5904, and the loop continues from index 4096.
				while (remaining > 0)
				{
					int read = stream.Read(bytes, index, remaining);
					// A zero read before the expected length means the file ended early, for
					// example because it shrank after its length was taken.
					if (read == 0)
					{
						throw new InvalidOperationException("End of file reached before expected");
					}
					index += read;
					remaining -= read;
				}
			}
			return bytes;
		}

		/// <summary>
		/// Packt die neuesten Log-Dateien in ein Zip-Archiv, das dem Ticket angehängt wird
		/// </summary>
		private AddTicketAttachment LogDateiAnhaengeErhalten()
		{
			AddTicketAttachment result = null;

			// Only files whose names start with "Logdatei" in the log directory are considered.
			string[] lLogDateien = Directory.GetFiles(NcEnvironment.LogVerzeichnis, "Logdatei*");

			Dictionary<string, DateTime> lZugriffsZeiten = new Dictionary<string, DateTime>();
			for (int i = 0; i < lLogDateien.Count(); i++)
			{
				DateTime lZeit = File.GetLastWriteTime(lLogDateien[i]);
				lZugriffsZeiten.Add(lLogDateien[i], lZeit);
			}

			// Sorts by last write time, newest first, so the loop below takes the most recent
			// logs.
			IOrderedEnumerable<KeyValuePair<string, DateTime>> lSortedLogFilesList = lZugriffsZeiten.OrderByDescending(a => a.Value);

			string lLogDateienZipPfad = Path.Combine(NcEnvironment.TempVerzeichnis, "Anhang.zip");
			FileStream lStreamZipFileToCreate = File.Create(lLogDateienZipPfad);
			using (ZipOutputStream s = new ZipOutputStream(lStreamZipFileToCreate))
			{
				s.SetLevel(9); // 0 - store only to 9 - means best compression

				byte[] buffer = new byte[4096];

				// Caps the archive at three logs; with 5 matching files 3 are packed, with 2 files
				// both are.
				int lMaxFileCount = lZugriffsZeiten.Count < 3 ? lZugriffsZeiten.Count : 3;
				int lFileCount = 0;
				foreach (KeyValuePair<string, DateTime> lPair in lSortedLogFilesList)
				{
					if (lFileCount >= lMaxFileCount)
					{
						break;
					}

					// Entries use the bare file name, so the archive has no directory structure.
					ZipEntry entry = new ZipEntry(Path.GetFileName(lPair.Key));

					// The entry timestamp is the packing time, not the log's own write time.
					entry.DateTime = DateTime.Now;

					s.PutNextEntry(entry);

					// Each file is copied to the temp folder before reading, and the copy is
					// deleted in finally even if reading fails.
					string lCurFileInTempCopyPath = Path.Combine(NcEnvironment.TempVerzeichnis, Guid.NewGuid().ToString("N") + "_" + new FileInfo(lPair.Key).Name);
					try
					{
						// The zip is filled from a temporary copy with a unique GUID prefix, not
						// from the log file itself.
						File.Copy(lPair.Key, lCurFileInTempCopyPath, true);
						using (FileStream fs = File.OpenRead(lCurFileInTempCopyPath))
						{
							int sourceBytes;
							do
							{
								// The final Read returns 0, and writing zero bytes is a no-op that
								// ends the loop.
								sourceBytes = fs.Read(buffer, 0, buffer.Length);
								s.Write(buffer, 0, sourceBytes);
							} while (sourceBytes > 0);
						}
					}
					finally
					{
						if (File.Exists(lCurFileInTempCopyPath))
						{
							File.Delete(lCurFileInTempCopyPath);
						}
					}

					lFileCount++;
				}

				// Finish writes the zip's central directory; without it the archive read back
				// below would be unusable.
				s.Finish();
				s.Close();
			}

			// Closes the underlying file so the ReadAllBytes call below can open it.
			lStreamZipFileToCreate.Close();

			byte[] lLogDateienZip = File.ReadAllBytes(lLogDateienZipPfad);

			if (lLogDateienZip != null && lLogDateienZip.Length > 0)
			{
				result = new AddTicketAttachment();
				result.Name = "LogDateien.zip";
				result.Content = NcCryptographyHelper.Base64Encode(lLogDateienZip);
			}

			return result;
		}

		/// <summary>
		/// Packt die Kunden-Dateien in ein Zip-Archiv, das dem Ticket angehängt wird
		/// </summary>
		private AddTicketAttachment KundenDateiAnhaengeErhalten(List<string> pKudenDateienPfaden)
		{
			AddTicketAttachment result = null;

			// An empty list yields null and no archive is built; the list must not be null, or
			// Count throws.
			if (pKudenDateienPfaden.Count > 0)
			{
				// Reuses the Anhang.zip file name, overwriting any earlier log archive, which has
				// already been encoded in memory by then.
				string lLogDateienZipPfad = string.Format("{0}\\Anhang.zip", NcEnvironment.TempVerzeichnis);
				FileStream lStreamZipFileToCreate = File.Create(lLogDateienZipPfad);
				using (ZipOutputStream s = new ZipOutputStream(lStreamZipFileToCreate))
				{
					s.SetLevel(9); // 0 - store only to 9 - means best compression

					byte[] buffer = new byte[4096];
					// Unlike the log archive, every listed file is packed with no count limit;
					// only the total-size check in TicketErstellen bounds it.
					foreach (string lKundenDateien in pKudenDateienPfaden)
					{
						ZipEntry entry = new ZipEntry(Path.GetFileName(lKundenDateien));

						entry.DateTime = DateTime.Now;

						s.PutNextEntry(entry);

						string lCurFileInTempCopyPath = Path.Combine(NcEnvironment.TempVerzeichnis, Guid.NewGuid().ToString("N") + "_" + new FileInfo(lKundenDateien).Name);
						try
						{
							File.Copy(lKundenDateien, lCurFileInTempCopyPath, true);
							using (FileStream fs = File.OpenRead(lCurFileInTempCopyPath))
							{
								int sourceBytes;
								do
								{
									sourceBytes = fs.Read(buffer, 0, buffer.Length);
									s.Write(buffer, 0, sourceBytes);
								} while (sourceBytes > 0);
							}
						}
						finally
						{
							if (File.Exists(lCurFileInTempCopyPath))
							{
								File.Delete(lCurFileInTempCopyPath);
							}
						}
					}

					s.Finish();
					s.Close();
				}

				lStreamZipFileToCreate.Close();

				byte[] lLogDateienZip = File.ReadAllBytes(lLogDateienZipPfad);

				if (lLogDateienZip != null && lLogDateienZip.Length > 0)
				{
					result = new AddTicketAttachment();
					result.Name = "KundenDateien.zip";
					result.Content = NcCryptographyHelper.Base64Encode(lLogDateienZip);
				}
			}
			return result;
		}

		[NcStopwatchTrace]
		private void ErstelleSystemDaten()
		{
			try
			{
				// WMI query for the operating system; if the collection has more than one object,
				// the last one's name wins.
				ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
				ManagementObjectCollection information = searcher.Get();

				foreach (ManagementObject obj in information)
				{
					mSystemOS = obj["name"].ToString();
				}
			}
			catch
			{
			}
		}

		[NcStopwatchTrace]
		private void ErstelleSystemNetVersion()
		{
			mSystemNetFrameworkVersion = string.Empty;

			RegistryKey netRegKey = Registry.LocalMachine;
			// NDP holds one subkey per installed .NET Framework line, and only their names are
			// collected.
			netRegKey = netRegKey.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP");

			foreach (string versionKeyName in netRegKey.GetSubKeyNames())
			{
				// Subkeys "v2.0" and "v4" build ", v2.0" and then ", v2.0, v4"; TrimStart(',')
				// below leaves " v2.0, v4" with a leading space.
				mSystemNetFrameworkVersion = string.Format("{0}, {1}", mSystemNetFrameworkVersion, versionKeyName);
			}
			mSystemNetFrameworkVersion = mSystemNetFrameworkVersion.TrimStart(',');
		}

		internal void ModulInfoHinzufuegen(string pModulName, Dictionary<string, string> pInfos)
		{
			// Dictionary.Add throws ArgumentException when the module name is already present, and
			// the caller's dictionary is stored by reference.
			mModulInfos.Add(pModulName, pInfos);
		}

		/// <summary>
		/// Prüft, ob die Version zur Lizenz passt und das Erstellen zuläßt
		/// </summary>
		internal bool TicketErstellenErlaubt()
		{
			string registrierungsSchluessel = NcEnvironment.Rechteverwaltung.Kunde.Registrierungsschluessel;
			QUAROLIXWebServicePortTypeClient wss = (NcEnvironment.Rechteverwaltung as NcRechteverwaltung).WebServiceErstellen();
			// Exceptions from the license service call propagate to the caller.
			IsUpToDate checkResult = wss.IsUpToDate(registrierungsSchluessel);
			// Creation is refused only when the check succeeded and reported the version as not
			// current; a failed check still allows a ticket.
			if (checkResult.Erfolgreich && !checkResult.Inhalt)
			{
				return false;
			}
			return true;
		}
		#endregion
	}
}
