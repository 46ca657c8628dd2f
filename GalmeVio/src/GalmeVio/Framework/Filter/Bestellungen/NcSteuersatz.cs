using System.Runtime.Serialization;
using GalmeVio.Common;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Bestellungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Datenklasse für Steuersätze
    /// </summary>
    [DataContract(Name = "Steuersatz", Namespace = NcEnvironment.NAMESPACE)]
    public class NcSteuersatz : NiSteuersatz
    {
        /// <summary>
        /// Gibt den Namen des Steuersatzes wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gibt den Wert des Steuersatzes wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "SteuersatzSteuersatz")]
        public double Steuersatz { get; set; }

        /// <summary>
        /// Gibt die Bezeichnung des Steuersatzes wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Bezeichnung")]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Gibt die Beschreibung des Steuersatzes wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Beschreibung")]
        public string Beschreibung { get; set; }

        /// <summary>
        /// ToString Methode überschrieben
        /// </summary>
        /// <returns>Die Bezeichnung oder der Name</returns>
        public override string ToString()
        {
            // Falls back to Name when Bezeichnung is null or empty, and may return null if both
            // are unset. With EmitDefaultValue false, a rate of 0.0 is left out of the serialized
            // data and reads back as 0.
            if (!string.IsNullOrEmpty(this.Bezeichnung))
                return this.Bezeichnung;
            else
                return this.Name;
        }
    }
}
