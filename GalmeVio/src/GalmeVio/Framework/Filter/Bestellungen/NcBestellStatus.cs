using System.Runtime.Serialization;
using GalmeVio.Common;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Bestellungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Datenklasse für Statusangaben zu Aufträgen
    /// </summary>
    [DataContract(Name = "AuftragsStatus", Namespace = NcEnvironment.NAMESPACE)]
    public class NcBestellStatus : NiBestellStatus
    {
        /// <summary>
        /// Gibt den Internen Namen des AuftragsStatus wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gibt die Bezeichnung des AuftragsStatus wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Bezeichnung")]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Gibt die Beschreibung des AuftragsStatus wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Beschreibung")]
        public string Beschreibung { get; set; }

        /// <summary>
        /// ToString Methode überschrieben
        /// </summary>
        /// <returns>Die Bezeichnung</returns>
        public override string ToString()
        {
            // Returns null when Bezeichnung is unset; no fallback to Name. The status then shows
            // as an empty entry wherever ToString is used for display.
            return this.Bezeichnung;
        }

    }
}
