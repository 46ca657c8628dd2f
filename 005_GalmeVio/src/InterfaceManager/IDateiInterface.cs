using GalmeVio.Interface;

namespace InterfaceManager
{
    /// <summary>
    /// Schnittstellebeschreibung für Interface 
    /// </summary>
    public interface IDateiInterface
    {
        /// <summary>
        /// Liefert eine NiDatei
        /// </summary>
        /// <param name="dateiBezeichnung">dateiBezeichnung gibt den Finnamen an.</param>
        /// <param name="typ">Typ kann Bild, Artikel, Kunden oder Bestellungen sein</param>
        /// <returns></returns>
        NiDatei DateiErzeugen(string dateiBezeichnung, string typ);
    }
}
