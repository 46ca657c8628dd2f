/*
 * Holds a characteristic's name and descriptions plus its lists of groups and values, and its
 * display text is Bezeichnung alone.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Filter.Artikel;

namespace GalmeVio.Framework.Filter.Artikel
{
    public class NcMerkmal : NiMerkmal
    {
        public String Name { get; set; }

        public String Bezeichnung { get; set; }

        public String Beschreibung { get; set; }

        /// <summary>
        /// Gruppen and Werte stay null until assigned.
        /// </summary>
        public List<NiMerkmalGruppe> Gruppen { get; set; }

        public List<NiMerkmalWert> Werte { get; set; }

        public override string ToString()
        {
            return Bezeichnung;
        }
    }
}
