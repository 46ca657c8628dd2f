namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Zielobjekt.
    /// </summary>
    public interface NiTkURL : NiTk
    { // :NiTk

        /// <summary>
        /// Name der URL-Adresse (Navigationstext) Beispiel: text="Kategorie 2" .
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Name
        { get; set; }


        /// <summary>
        /// URL-Adresse.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus URL
        { get; set; }

    }
}
