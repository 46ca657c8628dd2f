/*
 * Holds one row of the currency-rate grid: a pair label such as GBP->EUR, the source and target
 * codes, and the rate as an editable grid item; only the last three carry field information.
 */
using System;

using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General.Attribute;

using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Einstellungen
{
    class NcWaehrungenZuweisung
    {

        #region Properties
        public String Name { get; set; }
        [NaFeldInformation(8, typeof(Texte))]
        public String AusgangsWaehrung { get; set; }

        [NaFeldInformation(9, typeof(Texte))]
        public String ZielWaehrung { get; set; }

        [NaFeldInformation(10, typeof(Texte))]
        public NcZuweisungsItem Waehrungskurs { get; set; }
        #endregion

    }
}
