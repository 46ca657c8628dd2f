namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Gutschrift.
    /// </summary>
    public interface NiTkGutschrift : NiTk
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
        /// Längere Gutschriftbeschreibung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Beschreibung
        { get; set; }


        /// <summary>
        /// Bruttobetrag der Gutschrift.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus GutschriftBrutto
        { get; set; }


        /// <summary>
        /// Nettobetrag der Gutschrift.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus GutschriftNetto
        { get; set; }


        /// <summary>
        /// Steuersatz der Gutschrift.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Steuersatz
        { get; set; }

    }
}
