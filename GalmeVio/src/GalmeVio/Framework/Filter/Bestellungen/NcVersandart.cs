using System.Runtime.Serialization;
using GalmeVio.Common;
using GalmeVio.Framework.General;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Bestellungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
    /// <summary>
    /// Datenklasse für Versandarten
    /// </summary>
    [DataContract(Name = "Versandart", Namespace = NcEnvironment.NAMESPACE)]
    public class NcVersandart : NiVersandart
    {
        /// <summary>
        /// Gibt den Internen Namen der Versandart wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gibt die Bezeichnung der Versandart wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Bezeichnung" )]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Gibt die Beschreibung der Versandart wieder
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Beschreibung")]
        public string Beschreibung { get; set; }

        /// <summary>
        /// Der default-Konstruktor
        /// </summary>
        public NcVersandart()
        {
        }

        /// <summary>
        /// Parameterkonstruktor
        /// </summary>
        public NcVersandart(string pName, string pBezeichnung, string pBeschreibung)
        {
            // The values are stored as passed; null or empty are allowed, and ToString falls back
            // for them.
            this.Name = pName;
            this.Bezeichnung = pBezeichnung;
            this.Beschreibung = pBeschreibung;
        }

        /// <summary>
        /// Überschriebene ToString-Methode
        /// </summary>
        /// <returns>Die Bezeichnung, der Name oder ein Standardtext</returns>
        public override string ToString()
        {
            // Falls back from Bezeichnung to Name to a fixed text, so drop-down lists never show
            // an empty entry. Example: new NcVersandart("DHL", null, null) shows "DHL".
            if(!string.IsNullOrEmpty(this.Bezeichnung))
                return this.Bezeichnung;
            else if (!string.IsNullOrEmpty(this.Name))
                return this.Name;
            else
                return Texte.ID_57;
        }
    }
}
