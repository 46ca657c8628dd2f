/*
 * Describes a manufacturer for filtering. Name is unlabelled, and Bezeichnung, Beschreibung,
 * ArtikelNr and EAN carry labels with numbers 0 to 3. The constructor creates an NcTkHersteller,
 * so Tk is already set on a new object.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel {
    public class NcToHersteller : NcTo, NiToHersteller {
        #region Properties

        [NaFeldInformation(false)]
        public string Name { get; set; }

        [NaFeldInformation("Bezeichnung", 0)]
        public string Bezeichnung { get; set; }

        [NaFeldInformation("Beschreibung", 1)]
        public string Beschreibung { get; set; }

        /// <summary>
        /// The manufacturer entry keeps its own article number and EAN, which are separate from the
        /// same-named fields on NcToBestellPosition.
        /// </summary>
        [NaFeldInformation("Artikel-Nr.", 2)]
        public string ArtikelNr { get; set; }

        [NaFeldInformation("EAN", 3)]
        public string EAN { get; set; }

        public NiTkHersteller Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToHersteller() { Tk = new NcTkHersteller(); }

        #endregion
    }
}
