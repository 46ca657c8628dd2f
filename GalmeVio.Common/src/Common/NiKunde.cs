using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common
{
    /// <summary>
    /// Dieses Interface spiegelt die Daten des Kunden wieder
    /// </summary>
    public interface NiKunde
    {
        /// <summary>
        /// KundenID
        /// </summary>
        int KundenID { get; }

        /// <summary>
        /// Registrierungsschluessel
        /// </summary>
        string Registrierungsschluessel { get; }

        /// <summary>
        /// KundenFirma
        /// </summary>
        string KundenFirma { get; }

        /// <summary>
        /// KundenName
        /// </summary>
        string KundenName { get; }

        /// <summary>
        /// KundenVorname
        /// </summary>
        string KundenVorname { get; }

        /// <summary>
        /// KundenStrasse
        /// </summary>
        string KundenStrasse { get; }

        /// <summary>
        /// KundenPLZ
        /// </summary>
        string KundenPLZ { get; }

        /// <summary>
        /// KundenOrt
        /// </summary>
        string KundenOrt { get; }

        /// <summary>
        /// KundenEmail
        /// </summary>
        string KundenEmail { get; }

        /// <summary>
        /// KundenTelefon
        /// </summary>
        string KundenTelefon { get; }

        /// <summary>
        /// KundenFax
        /// </summary>
        string KundenFax { get; }

        /// <summary>
        /// AnzahlTransferierteBestellungen
        /// </summary>
        long AnzahlTransferierteBestellungen { get; }

        /// <summary>
        /// ErlaubteTransfermengeBestellungen
        /// </summary>
        long ErlaubteTransfermengeBestellungen { get; }

        /// <summary>
        /// ErlaubteAnzahlArtikeltransfers
        /// </summary>
        long ErlaubteAnzahlArtikeltransfers { get; }

        /// <summary>
        /// LizenzTyp
        /// </summary>
        NeLizenzTyp LizenzTyp { get; }

        /// <summary>
        /// LizenzServerTyp
        /// </summary>
        NeLizenzServerTyp LizenzServerTyp { get; }

        /// <summary>
        /// RegistrierungsDatum
        /// </summary>
        DateTime RegistrierungsDatum { get; }

        /// <summary>
        /// CloudBenutzer
        /// </summary>
        string CloudBenutzer { get; }
    }
}
