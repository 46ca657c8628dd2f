using System.Runtime.Serialization;
using GalmeVio.Common;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Bestellungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Datenklasse für Mitarbeiter
    /// </summary>
    [DataContract(Name = "Mitarbeiter", Namespace = NcEnvironment.NAMESPACE)]
    public class NcMitarbeiter : NiMitarbeiter
    {
        #region Eigenschaften

        /// <summary>
        /// Gibt den Namen des Mitarbeiters wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gibt den Vornamen des Mitarbeiters
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Vorname")]
        public string Vorname { get; set; }

        /// <summary>
        /// Gibt den Nachnamen des Mitarbeiters wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Nachname")]
        public string Nachname { get; set; }
         
        #endregion


        #region public-Methoden

        /// <summary>
        /// ToString Methode überschrieben
        /// </summary>
        /// <returns>Der Anzeigename des Mitarbeiters</returns>
        public override string ToString()
        {
            // Order of preference: "Nachname, Vorname", then whichever of the two is set, then
            // Name. Example: Vorname "Anna", Nachname "Berg" gives "Berg, Anna". With no name
            // set at all the result is empty.
            if (string.IsNullOrEmpty(Vorname) == false && string.IsNullOrEmpty(Nachname) == false)
                return string.Format("{0}, {1}", Nachname, Vorname);
            else if (string.IsNullOrEmpty(Vorname) == true && string.IsNullOrEmpty(Nachname) == false)
                return Nachname;
            else if (string.IsNullOrEmpty(Vorname) == false && string.IsNullOrEmpty(Nachname) == true)
                return Vorname;
            else
                return Name ?? string.Empty;
        }

        #endregion
    }
}
