/*
 * Parameterless internal callback for configuration changes, plus file encodings numbered from 0
 * with display labels. UTF8 is 0 and so the default.
 */
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Interface.DateiConnector
{
    internal delegate void NdKonfigurationGeandert();

    public enum NeDateiEncodings
    {
        [NaFeldInformation("UTF-8")]
        UTF8 = 0,
        [NaFeldInformation("ASCII")]
        ASCII = 1,
        [NaFeldInformation("ANSI")]
        ANSI = 2,
        [NaFeldInformation("UTF-8 ohne BOM")]
        UTF8OhneBOM = 3,
    }
}
