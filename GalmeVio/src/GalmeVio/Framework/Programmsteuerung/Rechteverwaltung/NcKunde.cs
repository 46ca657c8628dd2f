/*
 * Holds one customer's licence record as a plain data object: contact details, registration key,
 * licence type, transfer counters and limits, and several dates. Every field starts from a fixed
 * default (0, empty string, DateTime.MinValue or the Unbekannt enum member), and the empty
 * constructor adds nothing, so an object is filled only through the internal setters afterwards.
 * Code outside this assembly can read each exposed value but change none of them. Code inside it
 * can assign them in any order, since no setter checks or derives anything.
 */
namespace GalmeVio.Framework.Programmsteuerung.Rechteverwaltung
{
    using System;
    using GalmeVio.Common;
    using GalmeVio.Common.Enumerations;

    //Kunde, wird von Lizenzservice erzeugt
    public class NcKunde : NiKunde
    {
        /// <summary>
        /// The initializers mean a new instance hands out empty strings and zeros instead of null;
        /// a value becomes null only if an internal setter later assigns null.
        /// </summary>
        private int mKundenID = 0;
        private string mRegistrierungsschluessel = string.Empty;
        private string mKundenFirma = string.Empty;
        private string mKundenName = string.Empty;
        private string mKundenVorname = string.Empty;
        private string mKundenStrasse = string.Empty;
        private string mKundenPLZ = string.Empty;
        private string mKundenOrt = string.Empty;
        private string mKundenEmail = string.Empty;
        private string mKundenTelefon = string.Empty;
        private string mKundenFax = string.Empty;
        private string mKundenKontoNr = string.Empty;
        private string mKundenBLZ = string.Empty;
        private string mKundenBank = string.Empty;
        /// <summary>
        /// Unbekannt stays the licence type until an internal setter assigns another one, so an
        /// unfilled object reads as unknown rather than as a real licence.
        /// </summary>
        private NeLizenzTyp mLizenzTyp = NeLizenzTyp.Unbekannt;
        /// <summary>
        /// The transfer counters and limits are 64-bit and start at 0; this class compares none of
        /// them with another, and no setter keeps a counter below its limit.
        /// </summary>
        private long mAnzahlTransferierteBestellungen = 0;
        private long mAnzahlTransferierteArtikel = 0;
        private long mErlaubteTransfermengeBestellungen = 0;
        private long mErlaubteAnzahlArtikeltransfers = 0;
        /// <summary>
        /// DateTime.MinValue marks each of the three dates as not yet assigned.
        /// </summary>
        private DateTime mLetztesRenviTiaUpdate = DateTime.MinValue;
        private DateTime mRegistrierungsDatum = DateTime.MinValue;
        private DateTime mTestzeitram = DateTime.MinValue;
        /// <summary>
        /// Unlike the other exposed fields, this one has no setter behind its property, so only
        /// code inside this class can change it.
        /// </summary>
        private NeLizenzServerTyp mLizenzServerTyp = NeLizenzServerTyp.Unbekannt;
        private string mCloudBenutzer = string.Empty;

        #region Eigenschaften

        /// <summary>
        /// Each setter in this region is internal: callers in other assemblies see read-only
        /// properties, while code in this assembly fills them after construction.
        /// </summary>
        public int KundenID
        {
            get { return mKundenID; }
            internal set { mKundenID = value; }
        }

        public string Registrierungsschluessel
        {
            get { return mRegistrierungsschluessel; }
            internal set { mRegistrierungsschluessel = value; }
        }

        public string KundenFirma
        {
            get { return mKundenFirma; }
            internal set { mKundenFirma = value; }
        }

        public string KundenName
        {
            get { return mKundenName; }
            internal set { mKundenName = value; }
        }

        public string KundenVorname
        {
            get { return mKundenVorname; }
            internal set { mKundenVorname = value; }
        }

        public string KundenStrasse
        {
            get { return mKundenStrasse; }
            internal set { mKundenStrasse = value; }
        }

        public string KundenPLZ
        {
            get { return mKundenPLZ; }
            internal set { mKundenPLZ = value; }
        }

        public string KundenOrt
        {
            get { return mKundenOrt; }
            internal set { mKundenOrt = value; }
        }


        public string KundenEmail
        {
            get { return mKundenEmail; }
            internal set { mKundenEmail = value; }
        }

        public string KundenTelefon
        {
            get { return mKundenTelefon; }
            internal set { mKundenTelefon = value; }
        }

        public string KundenFax
        {
            get { return mKundenFax; }
            internal set { mKundenFax = value; }
        }

        /// <summary>
        /// Anzahl der von diesem Kunden transferierten Bestellungen
        /// </summary>
        public long AnzahlTransferierteBestellungen
        {
            get { return mAnzahlTransferierteBestellungen; }
            internal set { mAnzahlTransferierteBestellungen = value; }
        }
        /// <summary>
        /// Anzahl der von diesem Kunden transferierten Bestellungen die von den Artikelgruppenseitigen Restriktionen im Hinblick auf die Artikelmenge erlaubt werden
        /// </summary>
        public long ErlaubteTransfermengeBestellungen
        {
            get { return mErlaubteTransfermengeBestellungen; }
            internal set { mErlaubteTransfermengeBestellungen = value; }
        }

        /// <summary>
        /// Anzahl der von diesem Kunden transferierten Artikel die von den Artikelgruppenseitigen Restriktionen im Hinblick auf die Artikelmenge erlaubt werden
        /// </summary>
        public long ErlaubteAnzahlArtikeltransfers
        {
            get { return mErlaubteAnzahlArtikeltransfers; }
            internal set { mErlaubteAnzahlArtikeltransfers = value; }
        }

        /// <summary>
        /// Letzter Zeitpunkt des "ChangedSinceDate" Artikelchecks
        /// </summary>
        public DateTime LetztesRenviTiaUpdate
        {
            get { return mLetztesRenviTiaUpdate; }
            internal set { mLetztesRenviTiaUpdate = value; }
        }

        public NeLizenzTyp LizenzTyp
        {
            get { return mLizenzTyp; }
            internal set { mLizenzTyp = value; }
        }

        /// <summary>
        /// Enddatum des Testzeitraums
        /// </summary>
        public DateTime Testzeitraum
        {
            // The property is spelled Testzeitraum but is backed by the field mTestzeitram, which
            // matters when searching for writes to it.
            get { return mTestzeitram; }
            internal set { mTestzeitram = value; }
        }

        /// <summary>
        /// Typ des Servers der nach einem Registrierungsschlüssel zum Freischalten suchst
        /// </summary>
        public NeLizenzServerTyp LizenzServerTyp
        {
            // Read-only here, so it returns whatever mLizenzServerTyp holds, starting as
            // Unbekannt.
            get { return mLizenzServerTyp; }
        }
        /// <summary>
        /// Cloud-Benutzer
        /// </summary>
        public string CloudBenutzer
        {
            get { return mCloudBenutzer; }
            internal set { mCloudBenutzer = value; }
        }

        /// <summary>
        /// Registrierungsdatum
        /// </summary>
        public DateTime RegistrierungsDatum
        {
            get { return mRegistrierungsDatum; }
            internal set { mRegistrierungsDatum = value; }
        }
        #endregion

        #region ctor

        /// <summary>
        /// Does nothing itself; all starting values come from the field initializers above.
        /// </summary>
        public NcKunde()
        {
        }

        #endregion
    }
}
