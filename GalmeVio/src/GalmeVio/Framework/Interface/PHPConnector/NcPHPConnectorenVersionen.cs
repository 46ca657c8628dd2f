using System;
using System.Globalization;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Die aktuelle Version des PHP-Connectors (renvitia-connector.php) und der Vergleich mit der installierten.
    /// </summary>
    internal static class NcPHPConnectorenVersionen
    {
        /// <summary>
        /// Aktuelle Version des PHP-Connectors.
        /// </summary>
        internal const string AktuelleVersion = "2.2";

        /// <summary>
        /// Prüft, ob die installierte Version aktuell ist. Die aktuelle Connector-Datei liegt dem Programm nicht bei,
        /// daher bleibt pKorrigierterPHPConnector leer und ein älterer Connector wird nicht ersetzt.
        /// </summary>
        internal static bool PruefenObPHPConnectorVersionAktuell(string pVersion, out string pKorrigierterPHPConnector)
        {
            pKorrigierterPHPConnector = string.Empty;
            IFormatProvider lFormat = CultureInfo.GetCultureInfo("en-GB").NumberFormat;
            if (Convert.ToDouble(pVersion, lFormat) >= Convert.ToDouble(AktuelleVersion, lFormat))
                return true;
            return false;
        }
    }
}
