using System.Runtime.Serialization;
using GalmeVio.Common;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Bestellungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Datenklasse für Zahlungskonditionen
    /// </summary>
    [DataContract(Name = "ZahlungsKondition", Namespace = NcEnvironment.NAMESPACE)]
    public class NcZahlungsKondition : NiZahlungsKondition
    {
        /// <summary>
        /// Gibt den Internen Namen der Zahlungskondition wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gibt die Bezeichnung der Zahlungskondition wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Bezeichnung")]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Gibt die Beschreibung der Zahlungskondition wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Beschreibung")]
        public string Beschreibung { get; set; }

        /// <summary>
        /// ToString Methode überschrieben
        /// </summary>
        /// <returns>Die Bezeichnung</returns>
        public override string ToString()
        {
            // Returns null when Bezeichnung is unset; there is no fallback to Name, unlike
            // Versandart and Zahlungsart. List boxes that display this object then show an empty
            // entry.
            return this.Bezeichnung;
        }
    }
}
