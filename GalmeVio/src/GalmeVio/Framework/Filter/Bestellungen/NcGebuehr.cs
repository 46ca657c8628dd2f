using System.Runtime.Serialization;
using GalmeVio.Common;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Bestellungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Datenklasse für Gebühren
    /// </summary>
    [DataContract(Name = "Gebuehr", Namespace = NcEnvironment.NAMESPACE)]
    public class NcGebuehr : NiGebuehr
    {
        /// <summary>
        /// Gibt den Internen Namen der Gebuehr wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gibt die Bezeichnung der Gebuehr wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Bezeichnung")]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Gibt die Beschreibung der Gebuehr wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Beschreibung")]
        public string Beschreibung { get; set; }

        /// <summary>
        /// ToString Methode überschrieben
        /// </summary>
        /// <returns>Die Bezeichnung</returns>
        public override string ToString()
        {
            // Returns null when Bezeichnung is unset; no fallback to Name. The fee then shows as
            // an empty entry wherever ToString is used for display.
            return this.Bezeichnung;
        }
    }
}
