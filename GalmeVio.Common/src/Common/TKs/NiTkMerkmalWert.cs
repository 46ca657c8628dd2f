namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für (Eigenschafts-) Wertezuweisungen für die verschiedenen Merkmale.
    /// </summary>
    public interface NiTkMerkmalWert : NiTk
    { // :NiTk

        /// <summary>
        /// Wert-Name/ -Bezeichnung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Name
        { get; set; }


        /// <summary>
        /// Längere Beschreibung für den Eigenschaftswert.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Beschreibung
        { get; set; }


        /// <summary>
        /// Eigenschaftswert.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Wert
        { get; set; }

    }
}
