using GalmeVio.Common.Enumerations;


namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// A single request that the connector collects and sends off together with the others.
    /// </summary>
    public interface NiAnfrage
    {
        /// <summary>
        /// Eindeutiger Identifikator einer Anfrage
        /// </summary>
        string ID { get; }

        /// <summary>
        /// Typ der Aufgabe
        /// </summary>
        NePHPConnectorAnfrageTypen Typ { get; }

        /// <summary>
        /// Ergebnis dieser Anfrage
        /// </summary>
        NiErgebnis Ergebnis { get; }
    }
}
