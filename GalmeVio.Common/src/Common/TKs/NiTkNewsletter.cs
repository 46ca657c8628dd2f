namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Infodienst-Abonnenten.
    /// </summary>
    public interface NiTkNewsletter : NiTk
    { // :NiTk

        /// <summary>
        /// Anzeigename.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Name
        { get; set; }


        /// <summary>
        /// E-Mailadresse.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Email
        { get; set; }


        /// <summary>
        /// Abo-Bestätigung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus NewsletterAbonniert
        { get; set; }

    }
}
