namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Einheiten.
    /// </summary>
    public interface NiTkEinheit : NiTk
    { // :NiTk

        /// <summary>
        /// Technische Bezeichnung der Einheit.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Name
        { get; set; }


        /// <summary>
        /// Formaler und Anzeigename der Einheit.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bezeichnung
        { get; set; }


        /// <summary>
        /// Längere Einheit-Beschreibung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Beschreibung
        { get; set; }

    }
}
