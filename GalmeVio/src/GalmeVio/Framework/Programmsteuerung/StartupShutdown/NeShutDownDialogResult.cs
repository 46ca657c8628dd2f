namespace GalmeVio.Framework.Programmsteuerung.StartupShutdown
{
    /// <summary>
    /// Antwort des Beenden-Dialogs (NcShutDownForm).
    /// </summary>
    public enum NeShutDownDialogResult
    {
        /// <summary>
        /// RenviTia komplett beenden
        /// </summary>
        Beenden,
        /// <summary>
        /// Weiterlaufen lassen
        /// </summary>
        Abbrechen,
        /// <summary>
        /// Nur die Cloud-Sitzung trennen, RenviTia läuft weiter
        /// </summary>
        VerbindungTrennen
    }
}
