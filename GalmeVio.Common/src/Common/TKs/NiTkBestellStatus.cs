namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für BestellStatus.
    /// </summary>
    public interface NiTkBestellStatus : NiTk
    { // :NiTk

        /// <summary>
        /// Die Bezeichnung des Bestellstatus.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BestellStatus
        { get; set; }


        /// <summary>
        /// Die Bestellnummer/-ID des Bestellvorgangs.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BestellNr
        { get; set; }

    }
}
