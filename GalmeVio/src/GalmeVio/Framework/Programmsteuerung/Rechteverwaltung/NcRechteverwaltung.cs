/*
 * Manages the program's licence and feature rights against a licence web service, as a
 * process-wide singleton reached through Handle. Initialisieren must run first, since it builds
 * the SOAP client that every server call below uses. PruefeLizenzSchluessel validates or asks for
 * the licence key, then KundendatenAbrufen loads the customer record, blocks a second running
 * instance and raises KundeAbgerufenEvent. Rights arrive as a module tree that is flattened into
 * mOfflineRechte on the first PruefeRecht call and answered from that map afterwards. Transfer
 * checks compare the customer's limits with counts fetched from the server, and transfers are
 * reported back to it.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using GalmeVio.Common;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.Framework;
using GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog;
using System.ServiceModel;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Uebersetzungen;
using System.Management;
using System.Diagnostics;
using GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService;
using GalmeVio.Framework.Diagnose.Service;
using GalmeVio.Framework.RenviTiaClientWebservice;
using GalmeVio.Framework.GUI.Steuerelemente.CustomDialog;

#endregion

namespace GalmeVio.Framework.Programmsteuerung.Rechteverwaltung
{
    /// <summary>
    /// Methoden zur Rechteverwaltung
    /// </summary>
    public class NcRechteverwaltung : NiRechteverwaltung
    {
        #region Variablen

        /// <summary>
        /// Single shared instance, created lazily by the Handle getter or replaced through its
        /// setter.
        /// </summary>
        private static NcRechteverwaltung mHandle;
        /// <summary>
        /// Customer record filled by KundendatenAbrufen; it stays null until a fetch reaches the
        /// assignment, and most checks below read it without a null test.
        /// </summary>
        private NcKunde mKunde;
        private int mKundenID;
        /// <summary>
        /// Licence key used as the identifier in every web service request; set by
        /// PruefeLizenzSchluessel.
        /// </summary>
        private string mRegistrierungsschluessel = string.Empty;
        /// <summary>
        /// Cached answer of PruefenObRenviTiaInDerCloudAusgefuehrtWird; null means not decided yet,
        /// and once set it holds for the rest of the process.
        /// </summary>
        private bool? mRenviTiaLaueftInDerCloud = null;
        /// <summary>
        /// SOAP client for the licence server, built by Initialisieren; calls made before that find
        /// it null.
        /// </summary>
        private QUAROLIXWebServicePortTypeClient mRenviTiaLizenzWebService;
        /// <summary>
        /// Flattened rights keyed by module path, with levels joined by "-&gt;" (for example
        /// "A-&gt;B"), filled once by AlleKundenRechteAbrufen and read by PruefeRecht and
        /// GetRechte.
        /// </summary>
        private Dictionary<string, NeRechteStatus> mOfflineRechte = new Dictionary<string, NeRechteStatus>();

        #endregion

        #region Konstruktor

        /// <summary>
        /// Private so that instances come only from the Handle getter or are supplied through its
        /// setter.
        /// </summary>
        private NcRechteverwaltung()
        {
        }

        #endregion

        #region Eigenschaften
        /// <summary>
        /// Kundenobjekt aus WebService
        /// </summary>
        public NiKunde Kunde
        {
            // Loads the customer on first access, but only once a licence key is known; a failed
            // fetch leaves mKunde null, so later reads try again.
            get
            {
                if (mKunde == null && !string.IsNullOrEmpty(mRegistrierungsschluessel))
                {
                    KundendatenAbrufen();
                }
                return mKunde;
            }
        }

        /// <summary>
        ///     Gibt die instanzierte Rechteverwaltung zurück
        /// </summary>
        public static NcRechteverwaltung Handle
        {
            // Lazy singleton: the first read creates the instance and later reads return the same
            // object until the setter replaces it.
            get
            {
                if (mHandle == null)
                {
                    mHandle = new NcRechteverwaltung();
                }
                return mHandle;
            }

            set
            {
                mHandle = value;
            }
        }

        /// <summary>
        ///     Registrierungsschlüssel, lez eine lokale Kopie
        /// </summary>
        public string Registrierungsschluessel
        {
            get
            {
                return mRegistrierungsschluessel;
            }
            private set
            {
                mRegistrierungsschluessel = value;
            }
        }

        /// <summary>
        /// Gibt true zurück wenn das Backupsystem eingeschaltet ist
        /// </summary>
        public bool BackupSystemAktiv { get; private set; }

        /// <summary>
        /// Gibt die KundenID zurück wenn eine Lizenz vorhanden ist
        /// </summary>
        public int KundenID { get; private set; }

        #endregion

        #region Events
        /// <summary>
        /// Raised by KundendatenAbrufen with the new customer object after the instance checks
        /// pass.
        /// </summary>
        public event NdKundeAbgerufen KundeAbgerufenEvent;
        #endregion

        #region öffentliche Funktionen

        /// <summary>
        /// Initialisiert die Lizenz
        /// </summary>
        public void Initialisieren()
        {
            // Must run before any method that talks to the licence server, since those calls all
            // go through this client.
            mRenviTiaLizenzWebService = WebServiceErstellen();
            BackupSystemAktiv = false;
        }

        /// <summary>
        ///     Prüft den Lizenzschlüssel
        /// </summary>
        public bool PruefeLizenzSchluessel()
        {
            // Reads the key stored in the program properties; the same properties object later
            // writes back the key that was finally accepted.
            NcPropRechteverwaltung properties = new NcPropRechteverwaltung();
            mRegistrierungsschluessel = properties.LizenzKey;

            //prüfen ob Lizenzschlüssel vorhanden ist
            if (string.IsNullOrEmpty(mRegistrierungsschluessel) ||
                !(PruefeSchluessel(mRegistrierungsschluessel)))
            {
                //Schlüssel nachfragen
                NcEnvironment.StartUpShutDown.Initialisieren();
                // Asks the user for a key through the licence key dialog; an empty answer shuts
                // the program down.
                NcLizenzkey lizenz = new NcLizenzkey(NcEnvironment.Rechteverwaltung);
                mRegistrierungsschluessel = lizenz.RegistrierungsschluesselAbfragen();
                if (string.IsNullOrEmpty(mRegistrierungsschluessel))
                {
                    NcEnvironment.StartUpShutDown.Shutdown();
                }

                // Clears the property cache so the newly entered key is not hidden by a stale
                // cached value.
                properties.PropertyCacheLeeren();
            }
            properties.LizenzKey = mRegistrierungsschluessel;

            //Kundendaten abfragen
            KundendatenAbrufen();

            // Reached only after the key was stored and customer data requested; it returns true
            // whenever it completes.
            NcEnvironment.StartUpShutDown.Initialisieren();
            return true;
        }

        /// <summary>
        ///     Prüft ob eine Testlizenz vorhanden ist.
        /// </summary>
        /// <param name="pLizenzschluessel">Lizenzschlüssel</param>
        /// <returns></returns>
        public bool PruefeTestlizenzVorhanden(string pLizenzschluessel)
        {
            // Decides only from the loaded customer's licence type, so KundendatenAbrufen must
            // have succeeded first or mKunde is null.
            if (mKunde.LizenzTyp == NeLizenzTyp.Testlizenz)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        ///     Prüft ob eine Free-Lizenz vorhanden ist.
        /// </summary>
        /// <returns></returns>
        public bool PruefeFreeLizenzVorhanden()
        {
            // A free licence is recognised as a rental licence whose order transfer limit is
            // exactly 50.
            if (mKunde.LizenzTyp == NeLizenzTyp.Mietlizenz && mKunde.ErlaubteTransfermengeBestellungen == 50)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Time left in the six months after registration, counted in whole days; zero once that
        /// period has passed.
        /// </summary>
        public TimeSpan PruefeRestlaufzeitFreeLizenz()
        {
            TimeSpan restlaufzeit = new TimeSpan();

            // Example: if registration plus six months falls 20 days after today, the result is 20
            // days; on or after that day it stays TimeSpan.Zero.
            if ((mKunde.RegistrierungsDatum).Date.AddMonths(6) > DateTime.Now.Date)
            {
                restlaufzeit = (mKunde.RegistrierungsDatum).Date.AddMonths(6) - DateTime.Now.Date;
            }

            return restlaufzeit;
        }

        /// <summary>
        ///     Prüft, ob eine gültige Testlizenz vorhanden ist
        /// </summary>
        /// <param name="pLizenzschluessel">Der Lizenzschlüssel</param>
        /// <returns></returns>
        public bool PruefeTestlizenzGueltig(string pLizenzschluessel, ref DateTime pTestLizenzDatum)
        {
            // Hands the trial end back through the ref parameter even when the trial has expired,
            // so callers can show the date either way.
            pTestLizenzDatum = mKunde.Testzeitraum;
            // Compares against the current time of day, so a trial ending at midnight counts as
            // expired from that moment.
            if (mKunde.Testzeitraum > System.DateTime.Now)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        ///     Prüft den Lizenzschlüssel
        /// </summary>
        /// <param name="pLizenzschluessel">Lizenzschlüssel</param>
        /// <returns></returns>
        public bool PruefeSchluessel(string pLizenzschluessel)
        {

            // An empty key is rejected locally without contacting the server.
            if (String.IsNullOrEmpty(pLizenzschluessel))
            {
                return false;
            }
            else
            {
                try
                {
                    // The server decides validity; only its Erfolgreich flag is used.
                    GetLizenzVorhandenReturn getLicenseReturn = mRenviTiaLizenzWebService.GetLizenzVorhanden(pLizenzschluessel);

                    if (!getLicenseReturn.Erfolgreich)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (Exception e)
                {
                    // Any connection or service error is logged and the program is shut down with
                    // a message, so an unreachable server ends the session rather than counting as
                    // an invalid key.
                    NcEnvironment.Log.Error(e, false, e.Message);
                    NcEnvironment.StartUpShutDown.Shutdown("Es konnte kein Verbindung zum RenviTia Lizenzserver aufgebaut werden. Bitte prüfen Sie Ihre Internetverbindung und starten im Anschluss RenviTia neu.");
                }
                return false;
            }
        }

        /// <summary>
        ///     Gibt alle Rechte eines Leafs zurück
        /// </summary>
        /// <param name="pSchluessel">Der Schlüssel</param>
        /// <returns></returns>
        public List<string> GetRechte(string pSchluessel)
        {
            // Collects the active direct and deeper sub-rights below a module path, with the
            // prefix removed.
            List<string> lRechte = new List<string>();

            foreach (KeyValuePair<string, NeRechteStatus> tRecht in mOfflineRechte)
            {
                // Prefix match on the key; the entry equal to pSchluessel itself is excluded, and
                // inactive rights are skipped.
                if (tRecht.Key.StartsWith(pSchluessel) && tRecht.Key != pSchluessel && tRecht.Value == NeRechteStatus.aktiv)
                {
                    // Skips the prefix plus the two-character "->" separator: for pSchluessel "A",
                    // key "A->B" yields "B" and "A->B->C" yields "B->C".
                    lRechte.Add(tRecht.Key.Substring(pSchluessel.Length + 2, tRecht.Key.Length - pSchluessel.Length - 2));
                }

            }

            return lRechte;
        }

        /// <summary>
        ///     Prüft den Status eines Rechts
        /// </summary>
        /// <param name="pRechtePfad">Der Pfad des Rechts</param>
        /// <param name="pNameSteuerelement">Der Name des Steuerelements</param>
        /// <returns>Status des Rechts</returns>
        /// <remarks></remarks>
        public NeRechteStatus PruefeRecht(string pRechtePfad, string pNameSteuerelement)
        {
            // Rights are loaded lazily; if no customer is known the map stays empty and loading is
            // tried again on every call.
            if (mOfflineRechte.Count == 0)
            {
                AlleKundenRechteAbrufen();
            }


            // Unknown paths are logged with the control's name and treated as disabled rather than
            // throwing.
            if (!mOfflineRechte.ContainsKey(pRechtePfad))
            {
                NcEnvironment.Log.Error(false, Texte.ID_298, pNameSteuerelement, pRechtePfad);
                return NeRechteStatus.disabled;
            }
            else
            {
                return mOfflineRechte[pRechtePfad];
            }
        }
        /// <summary>
        /// Prüft ob weitere Bestellungen transferiert werden dürfen, erlaubt auch Teilmengen von Bestellungen.
        /// </summary>
        /// <returns>true = ja, false = nein</returns>
        public bool BestellungenTransferierenErlaubt()
        {
            // Overload for callers that only need the yes or no answer; the remaining count is
            // discarded.
            int dummy = 0;
            return BestellungenTransferierenErlaubt(out dummy);
        }
        public bool BestellungenTransferierenErlaubt(out int pRestmenge)
        {
            pRestmenge = 0;
            // A limit of 0 or a purchase licence means unlimited, reported as int.MaxValue
            // remaining.
            if (Kunde.ErlaubteTransfermengeBestellungen == 0 || Kunde.LizenzTyp == NeLizenzTyp.Kauflizenz)
            {
                pRestmenge = int.MaxValue;
                return true;
            }

            // The count comes from the server for the month of the current date, so every call
            // costs a web service request.
            Int64 tTransferiertbisher = AnzahlBestelltransfersAbrufen(DateTime.Now);

            //bis zum Limit ist jeder Datensatz erlaubt, unabhängig von der Zahl im Stapel
            if (NcEnvironment.Rechteverwaltung.Kunde.ErlaubteTransfermengeBestellungen < tTransferiertbisher)
            {
                pRestmenge = 0;
                return false;
            }
            // Example: limit 50 and 30 transferred this month gives a remaining count of 20; 60
            // transferred returns false above with 0.
            pRestmenge = Convert.ToInt32(NcEnvironment.Rechteverwaltung.Kunde.ErlaubteTransfermengeBestellungen - tTransferiertbisher);


            return true;

        }
        /// <summary>
        /// Teilt der RenviTia Lizenzverwaltung mit, dass Bestellungen transferiert wurden.
        /// </summary>
        /// <param name="pAnzahl">Anzahl der verarbeitetn Bestellungen</param>
        public void BestellungenTransferiert(int pAnzahl)
        {
            try
            {
                // Each call reports one order transfer record carrying the count, the key and the
                // current month.
                Transfertype transfer = new Transfertype();
                transfer.lizenz = mRegistrierungsschluessel;
                transfer.menge = pAnzahl;
                transfer.monat = System.DateTime.Now;
                transfer.transferart = NeTransfertyp.Bestellungen.ToString();

                mRenviTiaLizenzWebService.CreateTransfer(transfer);
                // The local counter grows only after the server accepted the report; any failure
                // is rethrown as a warning exception.
                mKunde.AnzahlTransferierteBestellungen += pAnzahl;

            }
            catch (Exception e)
            {
                throw new NexWarnException(e, Texte.ID_299);
            }
        }

        /// <summary>
        /// Teilt der RenviTia Lizenzverwaltung mit, dass Artikel transferiert wurden.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang des Artikeltransfers</param>
        public void ArtikelTransferiert(NiVorgang pVorgang)
        {
            try
            {
                // Article transfers are reported one at a time (menge 1), together with source and
                // target interface names and the transfer kind of the process.
                Transfertype transfer = new Transfertype();
                transfer.lizenz = mRegistrierungsschluessel;
                transfer.menge = 1;
                transfer.monat = System.DateTime.Now;
                transfer.quelle = pVorgang.ExportInterface.InterfaceName;
                transfer.ziel = pVorgang.ImportInterface.InterfaceName;
                transfer.transferart = pVorgang.VorgangsArt.ToString();

                mRenviTiaLizenzWebService.CreateTransfer(transfer);
            }
            catch (Exception e)
            {
                throw new NexWarnException(e, Texte.ID_300);
            }
        }
        /// <summary>
        /// Prüft, ob der Kunde weitere Artikel transferieren darf
        /// </summary>
        /// <returns>true = ja, false = nein</returns>
        public bool ArtikelTransferierenErlaubt(NiVorgang pVorgang)
        {
            // Article transfers are unlimited when their own limit is 0, for purchase licences, or
            // when the order limit is above 50 or 0; only the other cases ask the server.
            if (Kunde.ErlaubteAnzahlArtikeltransfers == 0 ||
                Kunde.LizenzTyp == NeLizenzTyp.Kauflizenz ||
                Kunde.ErlaubteTransfermengeBestellungen > 50 ||
                Kunde.ErlaubteTransfermengeBestellungen == 0)
            {
                return true;
            }

            // Counts the transfers already done this month for the same source, target and
            // transfer kind.
            Int64 tTransferiertbisher = AnzahlArtikeltransfersAbrufen(pVorgang);

            //bis zum Limit ist jeder Datensatz erlaubt, unabhängig von der Zahl im Stapel
            if (NcEnvironment.Rechteverwaltung.Kunde.ErlaubteAnzahlArtikeltransfers > tTransferiertbisher)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Holt die Anzahl an Artikeltransfers für mehrere Sprachen von der RenviTia Lizenzverwaltung.
        /// </summary>
        /// <returns>Anzahl an bereits durchgeführten Artikeltransfers</returns>
        public Int64 AnzahlArtikeltransfersAbrufen(NiVorgang pVorgang)
        {
            Int64 tAnzTransfers = 0;
            try
            {
                GetTransfermengeInput transfer = new GetTransfermengeInput();
                transfer.lizenz = mRegistrierungsschluessel;
                transfer.monat = System.DateTime.Now;
                transfer.quelle = pVorgang.ExportInterface.InterfaceName;
                transfer.ziel = pVorgang.ImportInterface.InterfaceName;
                transfer.transferart = pVorgang.VorgangsArt.ToString();
                // Server query filtered by key, month, interfaces and transfer kind.
                GetTransfermenge transfermenge = mRenviTiaLizenzWebService.GetTransfermenge(transfer);

                // A reply without content counts as zero transfers.
                if (transfermenge.Inhalt != null)
                {
                    return transfermenge.Inhalt.GetTransfermengeReturn1;
                }
            }
            catch (Exception e)
            {
                // Errors are wrapped as warning exceptions, so ArtikelTransferierenErlaubt passes
                // them on to its caller.
                throw new NexWarnException(e, Texte.ID_301);
            }
            return tAnzTransfers;
        }

        /// <summary>
        /// Holt die Anzahl an Bestelltransfers für mehrere Sprachen von der RenviTia Lizenzverwaltung.
        /// </summary>
        /// <returns>Anzahl an bereits durchgeführten Bestelltransfers</returns>
        public Int64 AnzahlBestelltransfersAbrufen(DateTime pDatum)
        {
            Int64 tAnzTransfers = 0;

            try
            {
                GetTransfermengeInput transfer = new GetTransfermengeInput();
                transfer.lizenz = mRegistrierungsschluessel;
                // Only the month of pDatum matters to the query together with key and transfer
                // kind.
                transfer.monat = pDatum;
                transfer.transferart = NeTransfertyp.Bestellungen.ToString();

                GetTransfermenge transfermenge = mRenviTiaLizenzWebService.GetTransfermenge(transfer);

                if (transfermenge.Inhalt != null)
                {
                    return transfermenge.Inhalt.GetTransfermengeReturn1;
                }
            }
            catch (Exception e)
            {
                throw new NexWarnException(e, Texte.ID_302);
            }
            return tAnzTransfers;
        }

        /// <summary>
        /// Setzt das Update-Datum eines Kunden neu
        /// </summary>
        public void NeuesUpdateDatumSetzen()
        {
            try
            {
                // Failures here are only logged as warnings and do not stop the caller.
                mRenviTiaLizenzWebService.SetRenviTiaUpdate(mRegistrierungsschluessel);
            }
            catch (Exception ex)
            {
                NcEnvironment.Log.Warn(false, Texte.ID_303, ex.Message);
            }
        }

        /// <summary>
        /// Prüft ob auf den Webservice zugegriffen werden kann
        /// </summary>
        public bool WebServiceErreichbar()
        {
            try
            {
                // Any exception, whatever its cause, is reported as unreachable.
                mRenviTiaLizenzWebService.TestService();
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region interne Funktionen

        /// <summary>
        /// Loads the customer record and runs the start-up checks that depend on it; every failure
        /// ends in the warning log at the end, leaving mKunde as it was when the error occurred.
        /// </summary>
        internal void KundendatenAbrufen()
        {
            try
            {
                GetKundendaten kundenDaten = mRenviTiaLizenzWebService.GetKundendaten(mRegistrierungsschluessel);

                // An unsuccessful reply is turned into an exception so that it ends up in the same
                // catch and log as network errors.
                if (!kundenDaten.Erfolgreich || kundenDaten.Inhalt == null)
                {
                    throw new NexException(Texte.ID_304, kundenDaten.Fehler);
                }

                GetKundendatenReturn daten = kundenDaten.Inhalt;

                mKunde = new NcKunde();
                mKunde.KundenID = daten.kunden_id;
                mKunde.KundenFirma = daten.kunden_firma;
                mKunde.KundenName = daten.kunden_name;
                mKunde.KundenVorname = daten.kunden_vorname;
                mKunde.KundenStrasse = daten.kunden_strasse;
                mKunde.KundenPLZ = daten.kunden_plz;
                mKunde.KundenOrt = daten.kunden_ort;
                mKunde.KundenTelefon = daten.kunden_telefon;
                mKunde.KundenFax = daten.kunden_fax;
                mKunde.KundenEmail = daten.kunden_email;
                // The server sends the licence type as text; a value that is not a member of
                // NeLizenzTyp makes Enum.Parse throw and ends the method in the catch.
                mKunde.LizenzTyp = (NeLizenzTyp)System.Enum.Parse(typeof(NeLizenzTyp), daten.kunden_lizenz_art);
                mKunde.Testzeitraum = daten.kunden_datum_testlizenz;
                mKunde.Registrierungsschluessel = daten.kunden_lizenz_key;
                mKunde.RegistrierungsDatum = daten.kunden_datum_angelegt;
                mKunde.ErlaubteTransfermengeBestellungen = daten.kunden_transfer_bestellungen;
                mKunde.ErlaubteAnzahlArtikeltransfers = daten.kunden_transfer_artikel;
                mKunde.LetztesRenviTiaUpdate = daten.kunden_datum_last_update;

                //Bestelltransfers abrufen
                int anzTransferierteBestellungen = 0;
                AnzahlBestelltransfersAbrufen(DateTime.Now);
                mKunde.AnzahlTransferierteBestellungen = anzTransferierteBestellungen;

                //KundenID setzen wenn eine gültige Lizenz vorhanden ist
                KundenID = daten.kunden_id;

                //Cloudbenutzer holen
                GetClouddaten connection = mRenviTiaLizenzWebService.GetCloudConnection(mRegistrierungsschluessel);
                // A cloud user is recorded only if the cloud request succeeded; otherwise
                // CloudBenutzer stays unset and the local instance check below applies.
                if (connection.Erfolgreich && kundenDaten.Inhalt != null)
                {
                    mKunde.CloudBenutzer = connection.Inhalt.user;
                }


                //Prüfen ob RenviTia in der XenApp gestartet wurde -> Windows Benutzername ist nicht identisch mit SAAS-Number
                if (!string.IsNullOrEmpty(mKunde.CloudBenutzer) && PruefenObRenviTiaInDerCloudAusgefuehrtWird())
                {
                    // In the cloud several users share one machine, so only instances of the same
                    // Windows user count, and the shutdown happens without a dialog.
                    if (PruefenObRenviTiaBereitsLaeuft(true))
                    {
                        NcEnvironment.StartUpShutDown.Shutdown();
                    }
                }
                else
                {
                    // Locally any second process with the same name counts, and the user is told
                    // why this instance closes.
                    if (PruefenObRenviTiaBereitsLaeuft(false))
                    {
                        NcCustomDialog customDiag = new NcCustomDialog("RenviTia wird beendet", "RenviTia wird auf diesem Rechner bereits ausgeführt, daher wird die aktuelle Instanz beendet.");
                        customDiag.ShowCustomDialog(null, CustomDialogButtons.OK, MessageBoxIcon.Warning);
                        
                        NcEnvironment.StartUpShutDown.Shutdown();
                    }
                }


                //Event feuern, dass das abholen der Kundendaten beendet ist
                if (KundeAbgerufenEvent != null)
                {
                    // Subscribers are notified only when the instance checks did not shut the
                    // program down.
                    KundeAbgerufenEvent(mKunde);
                }

            }
            catch (Exception e)
            {
                NcEnvironment.Log.Warn(false, Texte.ID_304, e.Message);
            }
        }

        /// <summary>
        /// Decides whether this session is the customer's cloud account by comparing the Windows
        /// user name with the cloud user from the licence server.
        /// </summary>
        public bool PruefenObRenviTiaInDerCloudAusgefuehrtWird()
        {
            if (mRenviTiaLaueftInDerCloud.HasValue)
            {
                return mRenviTiaLaueftInDerCloud.Value;
            }

            //Ohne Kundendaten (noch nicht abgerufen oder Abruf fehlgeschlagen) gilt: nicht in der Cloud
            if (Kunde == null)
            {
                return false;
            }

            if (!string.IsNullOrEmpty(Kunde.CloudBenutzer) && !string.IsNullOrEmpty(Environment.UserName))
            {
                string tCloudBenutzer = Kunde.CloudBenutzer;
                //Falls mit Domain, dann Domain abschneiden
                int tIndexOfBackslash = tCloudBenutzer.IndexOf("\\");
                if (tIndexOfBackslash >= 0)
                {
                    tCloudBenutzer = tCloudBenutzer.Substring(tIndexOfBackslash + 1);
                }

                // The comparison ignores case; a match is cached as true, any other outcome as
                // false.
                if (Environment.UserName.ToLowerInvariant() == tCloudBenutzer.ToLowerInvariant())
                {
                    mRenviTiaLaueftInDerCloud = true;
                    return true;
                }
            }

            mRenviTiaLaueftInDerCloud = false;
            return false;
        }

        /// <summary>
        /// Looks for other processes with this executable's process name; the current process is
        /// among them, so more than one means another instance.
        /// </summary>
        private bool PruefenObRenviTiaBereitsLaeuft(bool pNurFuerAktuellenBenutzerPruefen)
        {
            Process[] tLaufendeRenviTias = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);

            if (!pNurFuerAktuellenBenutzerPruefen)
            {
                // Machine-wide check: a second instance of any user is enough.
                if (tLaufendeRenviTias != null && tLaufendeRenviTias.Length > 1)
                {
                    return true;
                }

                return false;
            }


            string tAktuellerBenutzername = Environment.UserName;
            List<Process> tGleicheUser = new List<Process>();
            //Alle Benutzernamen der laufenden RenviTias abrufen
            foreach (Process tWorkprocess in tLaufendeRenviTias)
            {
                // Owner names are read through WMI for each process and compared in lower case.
                var tUsername = GetProcessOwner(tWorkprocess.Id).ToLowerInvariant();
                //ist der Benutzername gleich dem aktuellen, dann tWorkprocess sammeln
                if (!string.IsNullOrWhiteSpace(tUsername) && tAktuellerBenutzername.ToLowerInvariant().Contains(tUsername) )
                {
                    tGleicheUser.Add(tWorkprocess);
                }
            }

            // The current process matches itself, so a second match means another instance of the
            // same user.
            if (tGleicheUser.Count > 1)
            {
                return true;
            }


            return false;
        }

        /// <summary>
        /// Asks WMI for the Win32_Process with this id and calls its GetOwner method.
        /// </summary>
        private static string GetProcessOwner(int processId)
        {
            string query = "Select * From Win32_Process Where ProcessID = " + processId;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            ManagementObjectCollection processList = searcher.Get();

            foreach (ManagementObject obj in processList)
            {
                string[] argList = new string[] { string.Empty };
                // GetOwner returns 0 on success and writes the owning user name into the first
                // array element.
                int returnVal = Convert.ToInt32(obj.InvokeMethod("GetOwner", argList));
                if (returnVal == 0)
                {
                    // argList[0] ist der aktuelle Benutzer, der den Prozess ausgeführt hat
                    return argList[0];
                }
            }
            // Empty when no process was found or GetOwner did not succeed; the caller then skips
            // that process.
            return string.Empty;
        }

        /// <summary>
        /// Builds a client for the ticket and client web service at the given address, with its own
        /// limits separate from the licence client.
        /// </summary>
        public static GalmeVio.Framework.RenviTiaClientWebservice.IClientWebservice ClientWebServiceErstellen(string pUrl)
        {
            //Eindeutige Endpunktadresse, um es von anderen Anhaltespunkten in der gleichen XML-Datei zu unterscheiden.
            //Through due to the wildcard according the webbindings can be used as well.
            EndpointAddress tEndpointAddresslizenz = new EndpointAddress(pUrl);

            BasicHttpBinding tBindlizenz = new BasicHttpBinding();
            tBindlizenz.AllowCookies = false;
            // Allows 20 seconds to connect and up to 30 minutes to send a request.
            tBindlizenz.OpenTimeout = new TimeSpan(0, 0, 20);
            tBindlizenz.SendTimeout = new TimeSpan(0, 30, 0);
            tBindlizenz.ReceiveTimeout = new TimeSpan(0, 0, 10); //10 Second
            tBindlizenz.CloseTimeout = new TimeSpan(0, 0, 10);
            tBindlizenz.BypassProxyOnLocal = false;

            //Performanceoptimierung für das lesen
            tBindlizenz.MaxBufferSize = 1024 * 512; //512 KB
            tBindlizenz.MaxReceivedMessageSize = 1024 * 512; //512KB
            tBindlizenz.MaxBufferPoolSize = 1024 * 512; //512KB
            tBindlizenz.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
            tBindlizenz.TextEncoding = System.Text.Encoding.UTF8;
            tBindlizenz.ReaderQuotas.MaxDepth = 32;
            tBindlizenz.ReaderQuotas.MaxStringContentLength = 8192;
            tBindlizenz.ReaderQuotas.MaxArrayLength = 16384;
            tBindlizenz.ReaderQuotas.MaxBytesPerRead = 4096;
            tBindlizenz.ReaderQuotas.MaxNameTableCharCount = 16384;

            //https
            if (pUrl.StartsWith("https"))
            {
                tBindlizenz.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            else
            {
                tBindlizenz.Security.Mode = BasicHttpSecurityMode.None;
            }
            tBindlizenz.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            tBindlizenz.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            tBindlizenz.Security.Transport.Realm = string.Empty;
            tBindlizenz.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
            tBindlizenz.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            IClientWebservice tRenviTiaLizenzWebService;
            tRenviTiaLizenzWebService = new ClientWebserviceClient(tBindlizenz, tEndpointAddresslizenz);

            return tRenviTiaLizenzWebService;
        }

        /// <summary>
        /// Builds the licence server client used by all instance methods; Initialisieren stores the
        /// result in mRenviTiaLizenzWebService.
        /// </summary>
        internal QUAROLIXWebServicePortTypeClient WebServiceErstellen()
        {
            //Eindeutige Endpunktadresse, um es von anderen Anhaltespunkten in der gleichen XML-Datei zu unterscheiden.
            //Through due to the wildcard webbindings can be used as well.

            //neue Webservice-Adresse, aus der Programmkonfiguration (appSettings "LizenzServerAdresse", bei jedem Aufruf gelesen), sonst die feste Adresse
            string tAdresse = NcEnvironment.ProgrammEinstellung("LizenzServerAdresse") ?? "https://licence-server.example/soap";
            EndpointAddress tEndpointAddresslizenz = new EndpointAddress(tAdresse);

            BasicHttpBinding tBindlizenz = new BasicHttpBinding();
            tBindlizenz.AllowCookies = false;

            // TimeSpan(0, 0, 10000) is 10,000 seconds, about 2 hours 47 minutes; the open timeout
            // adds one minute to that.
            tBindlizenz.ReceiveTimeout = new TimeSpan(0, 0, 10000);
            tBindlizenz.OpenTimeout = new TimeSpan(0, 1, 10000);
            tBindlizenz.SendTimeout = new TimeSpan(0, 0, 10000);

            // Messages up to 1,000,000 bytes are accepted, roughly twice the ticket client's
            // limit.
            tBindlizenz.MaxBufferSize = 1000000;
            tBindlizenz.MaxReceivedMessageSize = 1000000;
            tBindlizenz.MaxBufferPoolSize = 1000000;

            tBindlizenz.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;

            tBindlizenz.ReaderQuotas.MaxDepth = 32;
            tBindlizenz.ReaderQuotas.MaxStringContentLength = 8192;

            //https
            if (tAdresse.StartsWith("https"))
            {
                tBindlizenz.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            else
            {
                tBindlizenz.Security.Mode = BasicHttpSecurityMode.None;
            }
            tBindlizenz.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;

            QUAROLIXWebServicePortTypeClient tRenviTiaLizenzWebService;
            tRenviTiaLizenzWebService = new QUAROLIXWebServicePortTypeClient(tBindlizenz, tEndpointAddresslizenz);

            return tRenviTiaLizenzWebService;
        }

        /// <summary>
        /// Returns two pairs of server authority (host, plus port when not the default) and full
        /// address; UpgradeAngebotAnzeigen uses the first entry.
        /// </summary>
        public static KeyValuePair<string, string>[] GetClientWebServiceUrls()
        {
            //Adressen aus der Programmkonfiguration (appSettings "TicketServerAdressen": "primär;sekundär", bei jedem Aufruf gelesen), sonst die festen Adressen
            string tEinstellung = NcEnvironment.ProgrammEinstellung("TicketServerAdressen");
            if (tEinstellung != null)
            {
                // The setting must hold two addresses separated by ';'; with only one, reading
                // tAdressen[1] throws IndexOutOfRangeException, and an invalid address makes the
                // Uri constructor throw.
                string[] tAdressen = tEinstellung.Split(';');
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string,string>(new Uri(tAdressen[0]).Authority, tAdressen[0]),
                    new KeyValuePair<string,string>(new Uri(tAdressen[1]).Authority, tAdressen[1])
                };
            }
            return new KeyValuePair<string, string>[] 
            {
                new KeyValuePair<string,string>("api1.example", "https://api1.example/client/soap/v1"),
                new KeyValuePair<string,string>("api2.example", "https://api2.example/client/soap/v1")
            };
        }

        public static  KeyValuePair<string, string>[] GetTestClientWebServiceUrls()
        {
            // Same shape as GetClientWebServiceUrls, with both entries identical, so callers can
            // index 0 and 1 either way.
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string,string>("localhost:8000", "http://localhost:8000/renvitia/client/soap.svc/v1"),
                new KeyValuePair<string,string>("localhost:8000", "http://localhost:8000/renvitia/client/soap.svc/v1"),
            };
        }

        /// <summary>
        /// Adds the "Service" right when a service command file exists, either from its command or
        /// after asking the user.
        /// </summary>
        private void PruefeAufServiceBetrieb()
        {
            try
            {
                NcServiceHelper lService = NcServiceHelper.Instance;

                if (lService.KommandoDateiExistiert)
                {
                    // An active service command grants the right without asking.
                    if (lService.KommandoAktiv("ServiceModeAn")) //true, wenn service aktiv ist, in diesem Fall "Einrichten" auf OFF setzen, 
                    {
                        mOfflineRechte["Service"] = NeRechteStatus.aktiv;
                    }
                    else    //Nachfragen, ob der ServiceModus eingeschaltet werden soll
                    {
                        // The user is asked only if "Service" is not already active, so a right
                        // granted earlier is not asked about again.
                        if (!mOfflineRechte.ContainsKey("Service") ||
                            (mOfflineRechte.ContainsKey("Service") && mOfflineRechte["Service"] != NeRechteStatus.aktiv))
                        {
                            DialogResult tResult = System.Windows.Forms.MessageBox.Show("Soll der Service-Mode eingeschaltet werden?", "Service-Mode", MessageBoxButtons.YesNo);
                            if (tResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                mOfflineRechte["Service"] = NeRechteStatus.aktiv;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills mOfflineRechte from the server once a customer is known, then applies the service
        /// mode check.
        /// </summary>
        private void AlleKundenRechteAbrufen()
        {
            //Keine Rechte abrufen, wenn kein Kunde vorhanden ist.
            if (Kunde == null || KundenID <= 0)
            {                
                return;
            }

            GetKundenRechte kundenRechte = mRenviTiaLizenzWebService.GetKundenRechte(mRegistrierungsschluessel);
            if (kundenRechte.Erfolgreich)
            {
                // Starts the recursion at the root with an empty key and the active status, so
                // top-level modules carry only their own flag.
                EinzelnesRechtZusammensetzen(kundenRechte.Inhalt.GetKundenRechteReturn1, string.Empty, NeRechteStatus.aktiv);
            }


            //Um mögliche Lizenzfehler auszuschließen, wird der Service-Modus auf jeden Fall geprüft
            PruefeAufServiceBetrieb();
        }

        /// <summary>
        /// Walks the module tree depth first: each node's key is its parent's key plus "-&gt;" and
        /// its name, and it is active only when it and every ancestor are active.
        /// </summary>
        private void EinzelnesRechtZusammensetzen(GetKundenRechteModul[] pKundenRechte, string pTeilKey, NeRechteStatus pWert)
        {

            if (pKundenRechte != null)
            {
                string tKey;
                NeRechteStatus tWert;

                foreach (GetKundenRechteModul tKundenRecht in pKundenRechte)
                {
                    tKey = string.Empty;
                    //leer, dann Modulname verwenden
                    if (string.IsNullOrEmpty(pTeilKey))
                    {
                        tKey = tKundenRecht.ModulName;
                    }
                    else
                    {
                        tKey = string.Format("{0}->{1}", pTeilKey, tKundenRecht.ModulName);
                    }

                    //Parent beschränkt -> Liste weiter handhaben.
                    tWert = NeRechteStatus.inaktiv;
                    // Example: parent "A" active with child "B" flagged 0 gives "A->B" inactive;
                    // an inactive parent makes all its descendants inactive whatever their own
                    // flag.
                    if (tKundenRecht.aktiv == 1)
                    {
                        if (pWert == NeRechteStatus.aktiv)
                        {
                            tWert = NeRechteStatus.aktiv;
                        }
                        else
                        {
                            tWert = NeRechteStatus.inaktiv;
                        }
                    }
                    else
                    {
                        //Parent in Liste übernehmen, wenn zusammen mit dem letzten Value = beschränkt 
                        tWert = NeRechteStatus.inaktiv;
                    }

                    // The recursive call stores this child's key and status at its end, after its
                    // own children, so entries are added bottom up.
                    EinzelnesRechtZusammensetzen(tKundenRecht.children, tKey, tWert);
                }
            }

            //Nur den Schlüssel/Wert verwenden wenn Teilschlüssel existiert
            if (!string.IsNullOrEmpty(pTeilKey) && !mOfflineRechte.ContainsKey(pTeilKey))
            {
                mOfflineRechte.Add(pTeilKey, pWert);
            }
        }

        /// <summary>
        /// Offers rental customers a free upgrade to the given version and, if accepted, opens a
        /// sales ticket on the first client web service address.
        /// </summary>
        public void UpgradeAngebotAnzeigen(NeProgrammversion pVersion)
        {
            // Drops the first ten characters of the enum member's name to get the version text; a
            // name shorter than ten characters makes Substring throw.
            string tStrVersion = pVersion.ToString().Substring(10);
            NcPropRechteverwaltung tProps = new NcPropRechteverwaltung();
            List<string> tAlleAngefragtenUpgrades = tProps.UpgradeAngefragt;
           
            // Only rental licences are asked, and each version only until a request for it
            // succeeded.
            if (NcEnvironment.Rechteverwaltung.Kunde.LizenzTyp == NeLizenzTyp.Mietlizenz
                && !tAlleAngefragtenUpgrades.Contains(tStrVersion))
            {
                DialogResult tAenderungsAnfrage = System.Windows.Forms.MessageBox.Show(null, string.Format("Die neue Version RenviTia Pro {0} ist ab sofort verfügbar.\n", tStrVersion) +
                    "Das Upgrade ist für Sie als Mietkunde kostenfrei.\n\n" +
                    "Wünschen Sie die Umstellung Ihrer Lizenz auf die neue Version?",
                    string.Format("Version RenviTia Pro {0} verfügbar", tStrVersion), 
                    System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (tAenderungsAnfrage == DialogResult.No)
                {
                    return;
                }


                var lUrls = NcRechteverwaltung.GetClientWebServiceUrls();
                var tService = ClientWebServiceErstellen(lUrls[0].Value);

                AddTicketReturn tReturn = null;
                try
                {
                    var tScheluessel = NcEnvironment.Rechteverwaltung.Kunde.Registrierungsschluessel;

                    string tTicketInhalt = string.Format("Upgrade auf RenviTia Pro {0}\n\n" +
                                                         "{1}", tStrVersion, tScheluessel);
                    tReturn = tService.AddTicket(tScheluessel, FollowUpTicketType.Sales, null, string.Format("Upgrade auf RenviTia Pro {0}", tStrVersion), tTicketInhalt, string.Empty, null, null);
                    // The version is recorded as requested only after the ticket call succeeded,
                    // so a failed attempt is offered again next time.
                    if (tReturn != null && tReturn.Success)
                    {
                        tAlleAngefragtenUpgrades.Add(tStrVersion);
                        tProps.UpgradeAngefragt = tAlleAngefragtenUpgrades;

                        System.Windows.Forms.MessageBox.Show(null, string.Format("Das Upgrade auf die neue Version RenviTia Pro {0} wurde beauftragt.\n\n" +
                                                                                "Hinweis: Die Umstellung erfolgt werktags innerhalb von 24 Stunden.", tStrVersion), 
                                                                                string.Format("Umstellung auf Version RenviTia Pro {0}", tStrVersion), 
                                                                                System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion
    }
}
