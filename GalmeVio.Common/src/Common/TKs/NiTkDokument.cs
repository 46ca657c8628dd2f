namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Dokument.
    /// </summary>
    public interface NiTkDokument : NiTk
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
        /// Anzeigename.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bezeichnung
        { get; set; }


        /// <summary>
        /// Die Zugriffsart auf das Dokument.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Zugriffsart
        { get; set; }


        /// <summary>
        /// Interner Pfad (eines lokalen Servers) in dem die Dokumente liegen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Pfad
        { get; set; }


        /// <summary>
        /// Bei Verwendung der Dokument-Property werden die Binären Daten für den Down-/Upload ermöglicht.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Dokument
        { get; set; }

    }
}
