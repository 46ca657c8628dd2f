using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter {
    /// <summary>
    /// Describes a document for filtering: a designation, an access type from
    /// NeDokumentenZugriffsArt, a path and the document content itself. The constructor creates an
    /// NcTkDokument, so Tk is present on every new instance.
    /// </summary>
    public class NcToDokument : NcTo, NiToDokument {
        #region Properties

        [NaFeldInformation(false)]
        public string Name { get; set; }

        [NaFeldInformation("Bezeichnung", 0)]
        public string Bezeichnung { get; set; }

        [NaFeldInformation("Zugriffsart", 1)]
        public NeDokumentenZugriffsArt Zugriffsart { get; set; }

        [NaFeldInformation("Pfad", 2)]
        public string Pfad { get; set; }

        /// <summary>
        /// The content is typed as object, so any value can be stored. Like Name, it carries the
        /// attribute with false instead of a label.
        /// </summary>
        [NaFeldInformation(false)]
        public object Dokument { get; set; }

        public NiTkDokument Tk { get; set; }

        #endregion

        #region Konstruktor

		public NcToDokument() { Tk = new NcTkDokument(); }

        #endregion
    }
}
