namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Artikel-Attribut.
    /// </summary>
    public interface NiTkArtikelAttribut : NiTk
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
        /// Die Bezeichnung bzw. der genaue Begriff des Attributes.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bezeichnung
        { get; set; }


        /// <summary>
        /// Die Bezeichnung für das übergeordnete Attribut.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus UebergeordnetesAttribut
        { get; set; }

    }
}
