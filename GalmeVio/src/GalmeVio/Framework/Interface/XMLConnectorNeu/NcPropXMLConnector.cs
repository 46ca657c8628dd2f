using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.DateiConnector;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.XMLConnector;

namespace GalmeVio.Framework.Interface.XMLConnectorNeu
{
    /// <summary>
    /// Einstellungen und Dialoge für XMLControllerEinstellung.
    /// </summary>
    internal class NcPropXMLConnector : NcEinstellungen
    {
        #region Konstruktor

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public NcPropXMLConnector(NiVorgang pVorgang)
            : base(pVorgang)
        {
        }

        #endregion
    }
}
