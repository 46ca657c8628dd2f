/*
 * Holds a status entry with an unlabelled Name, a Bezeichnung whose attribute carries number 0,
 * and a key object that the constructor creates, so Tk is set from the start.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel {
    public class NcToStatus : NcTo, NiToStatus {
        #region Properties

        [NaFeldInformation(false)]
        public string Name { get; set; }

        [NaFeldInformation("", 0)]
        public string Bezeichnung { get; set; }

        public NiTkStatus Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToStatus() { Tk = new NcTkStatus(); }

        #endregion
    }
}
