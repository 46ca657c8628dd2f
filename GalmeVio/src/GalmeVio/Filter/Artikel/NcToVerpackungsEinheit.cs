/*
 * Describes a packaging unit for filtering: a quantity, a base quantity as doubles with numbers 0
 * and 1, and a nested unit. The constructor creates an NcTkVerpackungsEinheit, so Tk is set at
 * once.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel {
    public class NcToVerpackungsEinheit : NcTo, NiToVerpackungsEinheit {
        #region Properties

        [NaFeldInformation("Menge", 0)]
        public double Menge { get; set; }

        [NaFeldInformation("Grundmenge", 1)]
        public double Grundmenge { get; set; }

        /// <summary>
        /// The nested unit uses NaInnerToInformation with a one-space label instead of a name. The
        /// constructor leaves it null.
        /// </summary>
        [NaInnerToInformation(" ")]
        public NiToEinheit Einheit { get; set; }
        
        public NiTkVerpackungsEinheit Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToVerpackungsEinheit() { Tk = new NcTkVerpackungsEinheit(); }

        #endregion
    }
}
