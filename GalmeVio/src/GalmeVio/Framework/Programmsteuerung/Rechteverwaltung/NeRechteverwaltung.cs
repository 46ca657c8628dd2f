namespace GalmeVio.Framework.Programmsteuerung.Rechteverwaltung
{
    /// <summary>
    /// Transferart, die der Lizenzverwaltung gemeldet wird (als Text des Namens).
    /// </summary>
    public enum NeTransfertyp
    {
        Bestellungen
    }

    /// <summary>
    /// Programmversion für ein Upgrade-Angebot; der Text nach dem Präfix "VersionPro" ist die Versionsbezeichnung.
    /// </summary>
    public enum NeProgrammversion
    {
        VersionPro2015
    }
}
