using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interface Testklasse TK Basisklasse für Kunden bzw. Adressen
    /// </summary>
    public interface NiTkAdresse : NiTk
    {
        /// <summary>
        /// Firma ist ein ToMember (Firma) das für Adressverwaltung verwendet
        /// wird. Bei der Adresse ist ToMember optional.
        /// </summary>
        NeToMemberStatus Firma
        {
            // Each member carries an NeToMemberStatus telling whether the field is supported, set
            // or to be transferred.
            get;
            set;
        }

        /// <summary>
        /// Anrede
        /// </summary>
        NeToMemberStatus Anrede
        {
            get;
            set;
        }
        /// <summary>
        /// Titel
        /// </summary>
        NeToMemberStatus Titel
        {
            get;
            set;
        }
        /// <summary>
        /// Vorname
        /// </summary>
        NeToMemberStatus Vorname
        {
            get;
            set;
        }
        /// <summary>
        /// Nachname
        /// </summary>
        NeToMemberStatus Nachname
        {
            get;
            set;
        }
        /// <summary>
        /// Ansprechpartner
        /// </summary>
        NeToMemberStatus Ansprechpartner
        {
            get;
            set;
        }
        /// <summary>
        /// Postleitzahl
        /// </summary>
        NeToMemberStatus PLZ
        {
            get;
            set;
        }
        /// <summary>
        /// Ort
        /// </summary>
        NeToMemberStatus Ort
        {
            get;
            set;
        }
        /// <summary>
        /// Strasse
        /// </summary>
        NeToMemberStatus Strasse
        {
            get;
            set;
        }
        /// <summary>
        /// Hausnummer
        /// </summary>
        NeToMemberStatus Hausnummer
        {
            get;
            set;
        }
        /// <summary>
        /// Zusatz, Hausnummernzusatz oder Appartment, etc.
        /// </summary>
        NeToMemberStatus Zusatz
        {
            get;
            set;
        }
        /// <summary>
        /// Postfachnummer
        /// </summary>
        NeToMemberStatus Postfach
        {
            get;
            set;
        }
        /// <summary>
        /// Paket-Station-Nummer.
        /// </summary>
        NeToMemberStatus PackstationNr
        {
            get;
            set;
        }
        /// <summary>
        /// DHL/Post-Kundennummer
        /// </summary>
        NeToMemberStatus PostKundenNr
        {
            get;
            set;
        }
        /// <summary>
        /// Land
        /// </summary>
        NeToMemberStatus Land
        {
            get;
            set;
        }
        /// <summary>
        /// LaenderInfo
        /// </summary>
        NeToMemberStatus LaenderInfo
        {
            get;
            set;
        }
        /// <summary>
        /// Email-Adresse
        /// </summary>
        NeToMemberStatus Emailadresse
        {
            get;
            set;
        }
        /// <summary>
        /// Telefon
        /// </summary>
        NeToMemberStatus Telefon
        {
            get;
            set;
        }
        /// <summary>
        /// Mobiltelefon
        /// </summary>
        NeToMemberStatus Mobiltelefon
        {
            get;
            set;
        }
        /// <summary>
        /// Fax
        /// </summary>
        NeToMemberStatus Fax
        {
            get;
            set;
        }
        /// <summary>
        /// Geburtsdatum
        /// </summary>
        NeToMemberStatus Geburtsdatum
        {
            get;
            set;
        }
        /// <summary>
        /// Adresstyp
        /// </summary>
        NeToMemberStatus AdressTyp
        {
            get;
            set;
        }

    }
}
