/*
 * Holds a payment term with an unlabelled Name, a designation, a description and a key object that
 * the constructor creates.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Bestellungen {
    public class NcToZahlungsKondition : NcTo, NiToZahlungsKondition {
        #region Properties

        [NaFeldInformation(false)]
        public string Name { get; set; }

        /// <summary>
        /// Bezeichnung and Beschreibung carry no NaFeldInformation attribute, unlike the same-named
        /// properties on the other filter objects.
        /// </summary>
        public string Bezeichnung { get; set; }

        public string Beschreibung { get; set; }

        public NiTkZahlungsKondition Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToZahlungsKondition() { Tk = new NcTkZahlungsKondition(); }

        #endregion
    }
}
