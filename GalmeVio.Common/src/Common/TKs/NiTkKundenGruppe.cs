namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für KundenGruppen.
    /// </summary>
    public interface NiTkKundenGruppe : NiTk
    { // :NiTk

        /// <summary>
        /// Technischer Name.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Name
        { get; set; }


        /// <summary>
        /// Anzeigename.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bezeichnung
        { get; set; }


        /// <summary>
        /// Längere Kundengruppebeschreibung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Beschreibung
        { get; set; }

    }
}
