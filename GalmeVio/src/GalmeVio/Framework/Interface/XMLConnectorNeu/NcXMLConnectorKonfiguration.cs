using GalmeVio.Framework.General;
using GalmeVio.Framework.Interface.DateiConnector;
using GalmeVio.Framework.Interface.XMLConnector;

namespace GalmeVio.Framework.Interface.XMLConnectorNeu
{
    /// <summary>
    /// Konfiguration für das Zugriffsverhalten für XML-Dateien.
    /// </summary>
    public class NcXMLConnectorKonfiguration : NcDateiConnectorKonfiguration, NiXMLConnectorKonfiguration
    {
        /// <summary>
        /// Gibt die XMLSchnittstellenVersion des XML-Dokuments an.
        /// </summary>
        public double XMLSchnittstellenVersion { get; set; }

        /// <summary>
        /// Gibt den XMLSchnittstellenTyp an.
        /// </summary>
        public string XMLSchnittstellenTyp { get; set; }

        /// <summary>
        /// Gibt an ob eine XSLT-Tranformation verwendet wird.
        /// </summary>
        public bool XSLTVerwenden { get; set; }

        /// <summary>
        /// Das Verzeichnis der XSLT-Transformationsdatei.
        /// </summary>
        public string XSLTVerzeichnis { get; set; }

        /// <summary>
        /// Der Name der XSLT-Transformationsdatei.
        /// </summary>
        public string XSLTDateiName { get; set; }
    }
}
