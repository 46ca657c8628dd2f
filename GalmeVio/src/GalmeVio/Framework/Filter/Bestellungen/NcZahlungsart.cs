using System.Runtime.Serialization;
using GalmeVio.Common;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Bestellungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Datenklasse für Zahlungsarten
    /// </summary>
    [DataContract(Name = "Zahlungsart", Namespace = NcEnvironment.NAMESPACE)]
    public class NcZahlungsart : NiZahlungsart
    {
        /// <summary>
        /// Gibt den Internen Namen der Zahlungsart wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gibt die Bezeichnung der Zahlungsart wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Bezeichnung")]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Gibt die Beschreibung der Zahlungsart wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Beschreibung")]
        public string Beschreibung { get; set; }

        /// <summary>
        /// ToString Methode überschrieben
        /// </summary>
        /// <returns>Die Bezeichnung, der Name oder ein Standardtext</returns>
        public override string ToString()
        {
            // Falls back from Bezeichnung to Name to a fixed text, so the display is never empty
            // even with no data. Example: Bezeichnung "" and Name "PP" gives "PP".
            if (!string.IsNullOrEmpty(this.Bezeichnung))
                return this.Bezeichnung;
            else if (!string.IsNullOrEmpty(this.Name))
                return this.Name;
            else
                return Texte.ID_57;
        }
    }
}
