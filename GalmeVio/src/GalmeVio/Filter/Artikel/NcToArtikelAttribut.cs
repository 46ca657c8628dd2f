/*
 * Describes an article attribute for filtering. It holds an unlabelled Name, a labelled
 * Bezeichnung, an optional parent of the same interface type and a key object that the constructor
 * creates, so Tk is set as soon as the object exists.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel {
    public class NcToArtikelAttribut : NcTo, NiToArtikelAttribut {
        #region Properties

        [NaFeldInformation(false)]
        public string Name { get; set; }

        [NaFeldInformation("Bezeichnung", 0)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Links to another NiToArtikelAttribut so that attributes can form a chain upward. The
        /// constructor leaves this link null.
        /// </summary>
        [NaInnerToInformation("Gruppen")]
        public NiToArtikelAttribut UebergeordnetesAttribut { get; set; }


        public NiTkArtikelAttribut Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToArtikelAttribut() { Tk = new NcTkArtikelAttribut(); }

        #endregion
    }
}
