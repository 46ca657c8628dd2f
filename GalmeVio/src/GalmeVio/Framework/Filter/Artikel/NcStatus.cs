/*
 * Holds Name and Bezeichnung; ToString returns Bezeichnung, which is null until set.
 */
using GalmeVio.Filter.Artikel;

namespace GalmeVio.Framework.Filter.Artikel
{
    public class NcStatus : NiStatus
    {
        public string Name { get; set; }
        public string Bezeichnung { get; set; }

        public override string ToString()
        {
            return Bezeichnung;
        }
    }
}
