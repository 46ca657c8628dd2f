namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für ArtikelPreis.
    /// </summary>
    public interface NiTkArtikelPreis : NiTk
    { // :NiTk

        /// <summary>
        /// Preisgruppe für die der Preis gilt.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus PreisGruppe
        { get; set; }


        /// <summary>
        /// Beinhaltet die Angabe der Menge ab der die Zeile gültig ist.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus AbMenge
        { get; set; }


        /// <summary>
        /// Der Nettopreis (ohne Mehrwertssteuer, bzw. Umsatztsteur) einer Einheit im Bezug auf die "im Zeilen-tag" angegebene Menge.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Nettopreis
        { get; set; }


        /// <summary>
        /// Der Bruttopreis (mit Mehrwertssteuer) einer Einheit im Bezug auf die "im Zeilen-tag" angegebene Menge.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bruttopreis
        { get; set; }


        /// <summary>
        /// Der Nettopreis einer Einheit der als Sonderangebot angelegt ist.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus NettoSonderpreis
        { get; set; }


        /// <summary>
        /// Der Bruttopreis einer Einheit der als Sonderangebot angelegt ist.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BruttoSonderpreis
        { get; set; }

    }
}
