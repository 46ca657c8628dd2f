namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Buchungen.
    /// </summary>
    public interface NiTkBuchung : NiTk
    { // :NiTk

        /// <summary>
        /// Das exakte Datum (z.B. von Banküberweisungen).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Datum
        { get; set; }


        /// <summary>
        /// Optionaler Kundenname (z.B. von Banküberweisungen).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Name
        { get; set; }


        /// <summary>
        /// Optionaler Firmenname (z.B. von Banküberweisungen).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Firma
        { get; set; }


        /// <summary>
        /// Die Auftragsnummer des Kunden (z.B. von Banküberweisungen).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus AuftragsNr
        { get; set; }


        /// <summary>
        /// Die Summe des Gesamtbetrages der Buchung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bruttobetrag
        { get; set; }


        /// <summary>
        /// Die Differenz zwischen der Auftragssumme und dem teilweiße eingegangenem Bruttobetrages der Buchung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BruttoAuftragsDifferenz
        { get; set; }


        /// <summary>
        /// Der Buchungsvorgangs beschreibende Text.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Verwendungszweck
        { get; set; }


        /// <summary>
        /// Wird bei einer Bankueberweisung gepflegt um den manuellen Vorgang abzuschließen.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Auftrag
        { get; set; }


        /// <summary>
        /// an App/User übergebene Transaktions-ID.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus TransaktionsID
        { get; set; }

    }
}
