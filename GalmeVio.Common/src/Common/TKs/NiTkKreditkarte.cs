namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Kreditkarten.
    /// </summary>
    public interface NiTkKreditkarte : NiTk
    { // :NiTk

        /// <summary>
        /// Der Name des Inhabers.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Inhaber
        { get; set; }


        /// <summary>
        /// Die Kartenart z.B. Visa, Mastercard, ...
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Kartenart
        { get; set; }


        /// <summary>
        /// Die Kartennummer, die vom Kartenherausgeber (z.B.Bank oder Finanzdienstleister) für ein spezifischen Kunden erstellt wird.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus KartenNr
        { get; set; }


        /// <summary>
        /// Prüfziffer der Karte.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Pruefziffer
        { get; set; }


        /// <summary>
        /// Datum bis wann die Karte benutzt werden darf.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus GueltigBis
        { get; set; }

    }
}
