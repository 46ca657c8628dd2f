namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// Interfacetype für Bankverbindung
    /// </summary>
    public interface NiTkBankverbindung : NiTk
    { // :NiTk

        /// <summary>
        /// Die Bank bei der das Konto gehalten wird.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Bank
        { get; set; }


        /// <summary>
        /// Auch SWIFT-Code genannt.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BIC
        { get; set; }


        /// <summary>
        /// Die Bankleitzahl.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus BLZ
        { get; set; }


        /// <summary>
        /// Die internationale Kontonummer (International Bank Account Number).
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus IBAN
        { get; set; }


        /// <summary>
        /// Die Kontoinhaber-Bezeichnung.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus Inhaber
        { get; set; }


        /// <summary>
        /// Die Kontonummer des Kontos.
        /// </summary>
        /// <value>
        /// NeToMemberStatus
        /// </value>
        Enumerations.NeToMemberStatus KontoNr
        { get; set; }

    }
}
