namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Lieferanten.
    /// </summary>
    public interface NiTkLieferant : NiTk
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
        /// Liste der Artikelnummern die zu diesem Lieferanten gehören.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus ArtikelNr
        { get; set; }


        /// <summary>
        /// Der Einkaufsbruttopreis einer Einheit im Bezug zum Lieferanten.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus EKBruttoPreis
        { get; set; }


        /// <summary>
        /// Der Einkaufsnettopreis einer Einheit im Bezug zum Lieferanten.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus EKNettoPreis
        { get; set; }

    }
}
