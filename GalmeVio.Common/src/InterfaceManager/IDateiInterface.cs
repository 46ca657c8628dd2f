using GalmeVio.Interface;
using GalmeVio.Framework.Interface.DateiConnector;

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
        NiDokument DateiErzeugen(string dateiBezeichnung, string typ);
    }
}
