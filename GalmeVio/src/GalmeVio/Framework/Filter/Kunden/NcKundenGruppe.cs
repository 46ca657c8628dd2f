using System;
using GalmeVio.Filter.Kunden;

namespace GalmeVio.Framework.Filter.Kunden
{
    /// <summary>
    /// Implementierung eines Kundengruppenkontrakts.
    /// </summary>
    public class NcKundenGruppe: NiKundenGruppe
    {
        /// <summary>
        /// Ruft den Namen ab.
        /// </summary>
        public String Name { get; set; }
        
        /// <summary>
        /// Ruft die Bezeichnung ab.
        /// </summary>
        public String Bezeichnung { get; set; }

        /// <summary>
        /// Ruft die Beschreibung ab.
        /// </summary>
        public String Beschreibung { get; set; }


        /// <summary>
        /// The display text is the Bezeichnung, so Name can differ from what lists show; null if
        /// Bezeichnung is unset.
        /// </summary>
        public override String ToString()
        {
            return Bezeichnung;
        }
    }
}
