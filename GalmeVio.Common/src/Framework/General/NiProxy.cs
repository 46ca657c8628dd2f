using System.Net;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Interface für Proxy Management
    /// </summary>
    public interface NiProxy
    {
        /// <summary>
        /// HTTP Proxy-Adresse
        /// </summary>
        string HTTPAdresse { get; set; }
        /// <summary>
        /// HTTP Proxy-Port
        /// </summary>
        int HTTPPort { get; set; }
        /// <summary>
        /// HTTP Proxy-Benutzername
        /// </summary>
        string HTTPBenutzername { get; set; }
        /// <summary>
        /// HTTP Proxy-Passwort
        /// </summary>
        string HTTPPasswort { get; set; }
        /// <summary>
        /// Legt fest ob der HTTP-Proxy verwendet werden soll.
        /// </summary>
        bool HTTPProxyVerwenden { get; set; }
        /// <summary>
        /// Gibt anhand der eingestellten Proxy-Daten eine fertige WebProxy für die Proxy-Verwendung zurück
        /// </summary>
        /// <returns></returns>
        WebProxy GetHTTPWebProxy();
        /// <summary>
        /// Zeigt die Proxy-Einstellungsseite an
        /// </summary>
        void ProxyEinstellungenAnzeigen();
        /// <summary>
        /// Speichert die Einstellungen des Proxy-Managements
        /// </summary>
        void EinstellungenSpeichern();
    }
}
