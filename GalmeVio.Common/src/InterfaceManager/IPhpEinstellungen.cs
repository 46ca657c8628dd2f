using System;

namespace InterfaceManager
{
    /// <summary>
    /// Delegate für das ReloadShopsEvent
    /// </summary>
    public delegate bool ReloadShopsEventHandler();

    /// <summary>
    /// Vertrag für die Benutzeroberfläche zur Konfiguration von PhpEinstellungen
    /// </summary>
    public interface IPhpEinstellungen
    {
        /// <summary>
        /// Event, das auftritt um die vermerkte Änderung einer Kategoriezuweisungen abzuspeichern
        /// </summary>
        event EventHandler ZuweisungenAktuallisiert;

        /// <summary>
        /// Event das vom Formular ausgelöst wird um die Shops neu zu laden
        /// </summary>
        event ReloadShopsEventHandler ReloadShopsEvent;

        /// <summary>
        /// Hilfestellung
        /// </summary>
        string Hilfestellung { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        string Type { get; set; }
    }
}
