/*
 * Holds the name, label and description of a characteristic group, and its display text is
 * Bezeichnung alone.
 */
using System;
using GalmeVio.Filter.Artikel;

namespace GalmeVio.Framework.Filter.Artikel
{
    public class NcMerkmalGruppe : NiMerkmalGruppe
    {
        public String Name { get; set; }

        public String Bezeichnung { get; set; }

        public String Beschreibung { get; set; }

        public override string ToString()
        {
            return Bezeichnung;
        }
    }
}
