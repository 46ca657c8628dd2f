using System;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Filter.Vorlagen
{
    /// <summary>
    /// klasse zum Anzeigen von Vorlagen im SammlungsIE 
    /// </summary>
    public class NcVorlagenZuweisung
    {
        /// <summary>
        /// Name des Felds
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Bezeichnung des Felds
        /// </summary>
        [NaFeldInformation("Bezeichnung", NaFeldInformation.NeReihenfolge.Bezeichnung)]
        public String Bezeichnung { get; set; }
        /// <summary>
        /// Beschreibung des Felds
        /// </summary>
        [NaFeldInformation("Beschreibung", NaFeldInformation.NeReihenfolge.Beschreibung)]
        public String Beschreibung { get; set; }
  
        /// <summary>
        /// Zuweisungsfeld
        /// </summary>
        [NaFeldInformation("Vorlage", NaFeldInformation.NeReihenfolge.Vorlage)]
        public NcZuweisungsItem Vorlage { get; set; }

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcVorlagenZuweisung()
        {

        }

        #endregion Konstruktoren
    }
}
