using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Länderinformationen (RegionInfo) zu Ländernamen und die Mitgliedsländer der EU.
    /// </summary>
    public static class NcLaenderInfo
    {
        private static readonly string[] mEUCodes =
        {
            "AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "ES", "FI", "FR", "GR", "HR", "HU",
            "IE", "IT", "LT", "LU", "LV", "MT", "NL", "PL", "PT", "RO", "SE", "SI", "SK"
        };

        private static List<RegionInfo> mRegionen;

        private static List<RegionInfo> Regionen
        {
            get
            {
                if (mRegionen == null)
                {
                    var lRegionen = new List<RegionInfo>();
                    foreach (CultureInfo lKultur in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
                    {
                        try
                        {
                            var lRegion = new RegionInfo(lKultur.Name);
                            if (!lRegionen.Any(r => r.Name == lRegion.Name)) lRegionen.Add(lRegion);
                        }
                        catch (ArgumentException)
                        {
                            // Kultur ohne Region
                        }
                    }
                    mRegionen = lRegionen;
                }
                return mRegionen;
            }
        }

        /// <summary>
        /// Die Länder der EU.
        /// </summary>
        public static IList<RegionInfo> EULaender
        {
            get { return mEUCodes.Select(c => new RegionInfo(c)).ToList(); }
        }

        /// <summary>
        /// Sucht das Land zum Namen (deutsch, englisch, landessprachlich oder ISO-Kürzel); null wenn unbekannt.
        /// </summary>
        public static RegionInfo GetRegionInfoDurchLandNamen(string pLandName)
        {
            if (string.IsNullOrEmpty(pLandName)) return null;
            string lName = pLandName.Trim();
            foreach (RegionInfo lRegion in Regionen)
            {
                if (string.Equals(lRegion.TwoLetterISORegionName, lName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(lRegion.ThreeLetterISORegionName, lName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(lRegion.EnglishName, lName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(lRegion.DisplayName, lName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(lRegion.NativeName, lName, StringComparison.OrdinalIgnoreCase))
                    return lRegion;
            }
            return null;
        }
    }
}
