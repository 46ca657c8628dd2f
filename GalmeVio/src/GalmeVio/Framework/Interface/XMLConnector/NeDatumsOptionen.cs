/*
 * Choices for which files to fetch, each with a display label; Alle is 0 and so the default value.
 */
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Interface.XMLConnector
{
    public enum NeDatumsOptionen
    {
        [NaFeldInformation("Alle Dateien abrufen")]
        Alle = 0,
        [NaFeldInformation("Nur neueste Datei abrufen")]
        Neueste = 1,
        [NaFeldInformation("Nur älteste Datei abrufen")]
        Aelteste = 2,
    }
}
