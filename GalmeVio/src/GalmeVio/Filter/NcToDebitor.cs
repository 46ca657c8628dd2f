/*
 * Holds just a debtor number as a long, labelled with number 0, plus a key object. The constructor
 * sets Tk to a new NcTkDebitor.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter {
    public class NcToDebitor : NcTo, NiToDebitor {
        #region Properties

        [NaFeldInformation("Debitoren-Nr.", 0)]
        public long DebitorenNr { get; set; }

        public NiTkDebitor Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToDebitor() { Tk = new NcTkDebitor(); }

        #endregion
    }
}
