/*
 * Holds one characteristic value with its name and description, and its display text is Wert
 * alone, without Name or Beschreibung.
 */
using System;
using GalmeVio.Filter.Artikel;

namespace GalmeVio.Framework.Filter.Artikel
{
    public class NcMerkmalWert : NiMerkmalWert
    {
        public String Name { get; set; }

        public String Beschreibung { get; set; }

        public String Wert { get; set; }

        public override string ToString()
        {
            return Wert;
        }

    }
}
