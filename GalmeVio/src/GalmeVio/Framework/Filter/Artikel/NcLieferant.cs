/*
 * Plain holder of Name, Bezeichnung and Beschreibung; ToString returns Bezeichnung, which stays
 * null until it is set.
 */
using GalmeVio.Filter.Artikel;

namespace GalmeVio.Framework.Filter.Artikel
{
    public class NcLieferant : NiLieferant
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
