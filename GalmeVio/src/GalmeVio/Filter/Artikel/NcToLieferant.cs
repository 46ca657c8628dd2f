/*
 * Describes a supplier for filtering: a name, a designation, the supplier's article number and
 * purchase prices gross and net. The constructor creates an NcTkLieferant, so Tk starts out set.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel {
    public class NcToLieferant : NcTo, NiToLieferant {
        #region Properties

        [NaFeldInformation(false)]
        public string Name { get; set; }

        [NaFeldInformation("Bezeichnung", 0)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// ArtikelNr reuses number 0, which Bezeichnung already has, so the two labelled fields
        /// share a number.
        /// </summary>
        [NaFeldInformation("Artikel-Nr.", 0)]
        public string ArtikelNr { get; set; }

        /// <summary>
        /// Both purchase prices are plain doubles that start at 0. Nothing in this class links the
        /// gross value to the net value.
        /// </summary>
        [NaFeldInformation("EK-Brutto-Preis", 1)]
        public double EKBruttoPreis { get; set; }

        [NaFeldInformation("EK-Netto-Preis", 2)]
        public double EKNettoPreis { get; set; }

        public NiTkLieferant Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToLieferant() { Tk = new NcTkLieferant(); }

        #endregion
    }
}
