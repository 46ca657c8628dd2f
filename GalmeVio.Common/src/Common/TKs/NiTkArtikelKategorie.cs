namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Artikel-Kategorie.
    /// </summary>
    public interface NiTkArtikelKategorie : NiTk
    { // :NiTk

        /// <summary>
        /// Technischer Name. (darf mehrmals vorkommen)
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
        /// Beschreibung zur Kategorie.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Beschreibung
        { get; set; }


        /// <summary>
        /// Beinhaltet die Zuweisung zur übergeordnetene Kategorie
        ///  für die Navigationsstruktur.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus UebergeordneteKategorie
        { get; set; }


        /// <summary>
        /// Nachverfolgungspfad.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BreadCrumb
        { get; set; }

    }
}
