namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Zusatzkosten.
    /// </summary>
    public interface NiTkGebuehr : NiTk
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
        /// Längere Gebührenbeschreibung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Beschreibung
        { get; set; }


        /// <summary>
        /// Bruttopreis einer Gebührenart.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus GebuehrBrutto
        { get; set; }


        /// <summary>
        /// Nettopreis einer Gebührenart.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus GebuehrNetto
        { get; set; }


        /// <summary>
        /// Steuersatz einer Gebührenart.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Steuersatz
        { get; set; }

    }
}
