using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;

namespace GalmeVio.Filter {
    /// <summary>
    /// Holds a storage location's Name and Bezeichnung with a key object. Unlike its neighbours, no
    /// property carries a field attribute.
    /// </summary>
    public class NcToLagerort : NcTo, NiToLagerort {
        #region Properties

        public string Name { get; set; }
        public string Bezeichnung { get; set; }

        public NiTkLagerort Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToLagerort() { Tk = new NcTkLagerort(); }

        #endregion
    }
}
