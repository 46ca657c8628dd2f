namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Artikel und Kundebilder.
    /// </summary>
    public interface NiTkBild : NiTk
    { // :NiTk

        /// <summary>
        /// Identifizierbarer Bezeichnung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Name
        { get; set; }


        /// <summary>
        /// Die Zugriffsart auf das Bild.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Zugriffsart
        { get; set; }


        /// <summary>
        /// Interner Pfad (eines lokalen Servers) in dem die Bilder liegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Pfad
        { get; set; }


        /// <summary>
        /// Die Bilddaten als Bytearray.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bild
        { get; set; }


        /// <summary>
        /// MD5-Hash der Bilddaten.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus MD5Hash
        { get; set; }


        /// <summary>
        /// Struktur für den Webzugriffes auf die Bilder
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus URL
        { get; set; }

    }
}
