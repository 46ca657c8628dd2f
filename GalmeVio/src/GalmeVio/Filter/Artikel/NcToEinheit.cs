/*
 * Holds a unit for filtering: an unlabelled Name, a Bezeichnung and a Beschreibung at numbers 0
 * and 1, and a key object created in the constructor. NcToBestellPosition and
 * NcToVerpackungsEinheit both hold an NiToEinheit, which this class implements.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel {
    public class NcToEinheit : NcTo, NiToEinheit {
        #region Properties

        [NaFeldInformation(false)]
        public string Name { get; set; }

        [NaFeldInformation("Bezeichnung", 0)]
        public string Bezeichnung { get; set; }

        [NaFeldInformation("Beschreibung", 1)]
        public string Beschreibung { get; set; }

        public NiTkEinheit Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToEinheit() { Tk = new NcTkEinheit(); }

        #endregion
    }
}
