/*
 * Plain holder of Name, Bezeichnung and Beschreibung; ToString returns Bezeichnung, so that is the
 * text any ToString-based display shows.
 */
using GalmeVio.Filter.Artikel;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Filter.Artikel
{
    public class NcLieferzeit : NiLieferzeit
    {
        public string Name { get; set; }
        public string Bezeichnung { get; set; }
        public string Beschreibung { get; set; }

        public override string ToString()
        {
            return Bezeichnung;
        }
    }
}
