namespace GlobalManager.ModulAutomatisierung
{
    /// <summary>
    /// Delegate für das Event
    /// </summary>
    public delegate void DatenAbrufenBeendetDelegate();

    /// <summary>
    /// Delegate für das Event
    /// </summary>
    public delegate void DatenUebertragenBeendetDelegate();

    /// <summary>
    /// Interface für die Modulautomatisierung
    /// </summary>
    public interface IAutomatisierbar
    {
        /// <summary>
        /// Aktion starten in der Datenabrufen stattfindet
        /// </summary>
        void DatenAbrufenStarten();

        /// <summary>
        /// Aktion starten in der Datenuebertragen stattfindet
        /// </summary>
        void DatenUebertragenStarten();

        /// <summary>
        /// Benachrichtigung, dass die Automatisierung gestartet wurde
        /// </summary>
        void AutomatisierungGestartet();

        /// <summary>
        /// Benachrichtigung, dass die Automatisierung beendet wurde
        /// </summary>
        void AutomatisieungBeendet();

        /// <summary>
        /// Event zum Signalisieren, dass Datenabrufen beëndet ist
        /// beim Event muss die Methode DatenUebertragenStarten beim 
        /// Automatisierungsmodul benachrichtigt werden
        /// </summary>
        event DatenAbrufenBeendetDelegate DatenAbrufenBeendetEvent;

        /// <summary>
        /// Event zum Signalisieren, dass Datenuebertragen beëndet ist
        /// </summary>
        event DatenUebertragenBeendetDelegate DatenUebertragenBeendetEvent;
    }
}
