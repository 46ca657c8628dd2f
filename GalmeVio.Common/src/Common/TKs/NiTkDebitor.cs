namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Debitor.
    /// </summary>
    public interface NiTkDebitor : NiTk
    { // :NiTk

        /// <summary>
        /// Die Debitorennummer. (Ist bei DATEV wichtig um den Kunden zu identifizieren)
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus DebitorenNr
        { get; set; }

    }
}
