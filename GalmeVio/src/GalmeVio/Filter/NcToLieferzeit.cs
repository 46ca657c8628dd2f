using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter {
    /// <summary>
    /// Describes a delivery time with a designation and a duration in days, plus a key object that
    /// the constructor creates, so Tk is already set.
    /// </summary>
    public class NcToLieferzeit : NcTo, NiToLieferzeit {
        #region Properties

        [NaFeldInformation(false)]
        public string Name { get; set; }

        [NaFeldInformation("Bezeichnung", 0)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// DauerInTagen is a double, so fractional days can be stored. It shares number 0 with
        /// Bezeichnung.
        /// </summary>
        [NaFeldInformation("Dauer (in Tagen)", 0)]
        public double DauerInTagen { get; set; }

        public NiTkLieferzeit Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToLieferzeit() { Tk = new NcTkLieferzeit(); }

        #endregion
    }
}
