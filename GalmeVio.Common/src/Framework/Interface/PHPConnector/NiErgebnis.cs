namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Interface für Rückgabe vom PHPConnector
    /// </summary>
    public interface NiErgebnis
    {
        /// <summary>
        /// Gibt True bei erfolgreichem Importieren zurück.
        /// </summary>
        bool Erfolgreich { get; }

        /// <summary>
        /// Gibt den beim Importieren aufgetretenen Fehlercode zurück.
        /// </summary>
        string FehlerCode { get; }

        /// <summary>
        /// Gibt die beim Importieren aufgetretenen Fehlermeldung zurück.
        /// </summary>
        string FehlerMeldung { get; }

        /// <summary>
        /// Eindeutiger Identifikator des Ergebnisses
        /// </summary>
        string ID { get; }
    }
}
