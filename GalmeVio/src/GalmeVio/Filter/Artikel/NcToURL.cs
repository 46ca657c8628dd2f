/*
 * Wraps a single URL string with an unlabelled Name and a key object. The constructor creates an
 * NcTkURL, so Tk is never null on a new instance.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel {
    public class NcToURL : NcTo, NiToURL {
        #region Properties

        [NaFeldInformation(false)]
        public string Name { get; set; }

        [NaFeldInformation("URL", 0)]
        public string URL { get; set; }

        public NiTkURL Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToURL() { Tk = new NcTkURL(); }

        #endregion
    }
}
