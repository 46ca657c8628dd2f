namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Hersteller.
    /// </summary>
    public interface NiTkHersteller : NiTk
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
        /// Längere Herstellerbeschreibung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Beschreibung
        { get; set; }


        /// <summary>
        /// Liste der Artikelnummern die zu diesem Hersteller gehören.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus ArtikelNr
        { get; set; }


        /// <summary>
        /// Liste der EAN-Nummern die zu diesem Hersteller gehören.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus EAN
        { get; set; }

    }
}
