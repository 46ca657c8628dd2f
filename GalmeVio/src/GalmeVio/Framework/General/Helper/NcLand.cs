using System.Globalization;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Country entry pairing a display name with its RegionInfo; only code in this assembly can
    /// construct one, so instances come from the country list.
    /// </summary>
    public class NcLand
    {
        public string Bezeichnung { get; private set; }

        public RegionInfo RegionInfo { get; private set; }

        /// <summary>
        /// Interner Konstruktor damit eine neue NcLand-Instanz nur von der NcLaender-Liste angelegt werden kann!
        /// </summary>
        internal NcLand(string pBezeichnung, RegionInfo pRegioninfo)
        {
            this.Bezeichnung = pBezeichnung;
            this.RegionInfo = pRegioninfo;
        }

        /// <summary>
        /// Returns the display name so list controls show it directly.
        /// </summary>
        public override string ToString()
        {
            return this.Bezeichnung;
        }
    }
}
