using System.Xml.Linq;
using System.Collections.Generic;
using www.opentrans.org.XMLSchema.Item1.Item0;

namespace GalmeVio.Framework.General.Parsers.OpenTRANS
{
    namespace v1
    {      
        /// <summary>
        /// Diese Klasse dient dem Einlesen von Bestelldateien vom Format openTRANS 1.0.
        /// </summary>
        public class NcOpenTransBestellungen
        {
           /// <summary>
           /// Liest aus einer openTRANS 1.0-Bestelldatei alle enthaltenen Bestellungen ein.
           /// </summary>
           /// <param name="pBestellungenDatei">Bestelldatei-XDocument</param>
           /// <returns>List von ORDER-Objekten</returns>
           public static List<www.opentrans.org.XMLSchema.Item1.Item0.ORDER> BestellungenAbrufen(XDocument pBestellungenDatei)
           {
             // Passes straight through, so it returns null on any failure just as the versioned
             // parser does.
             return NcBestellungenV1_0.BestellungenAbrufen(pBestellungenDatei);
           }
        }
    }
}
