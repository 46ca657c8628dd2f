/*
 * Exposes three general settings on top of NcEinstellungen: a licence key and two string lists,
 * bound to the general process passed to the base constructor. Each getter calls EigenschaftLaden
 * with a fallback value and an expression naming the property itself. Each setter reports the new
 * value through EigenschaftGeandert.
 */
using System.Collections.Generic;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Programmsteuerung.Rechteverwaltung
{
    public class NcPropRechteverwaltung : NcEinstellungen
    {
        public NcPropRechteverwaltung() : base(NcEnvironment.Vorgaenge.AllgemeinerVorgang)
        {
        }
        
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public string LizenzKey { get { return this.EigenschaftLaden<string>(string.Empty, () => LizenzKey); } set { this.EigenschaftGeandert(() => LizenzKey, value); } }

        /// <summary>
        /// The getter builds a new empty list as the fallback argument on every read.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public List<string> LexwareHinweisAusgeblendet { get { return this.EigenschaftLaden<List<string>>(new List<string>(), () => LexwareHinweisAusgeblendet); } set { this.EigenschaftGeandert(() => LexwareHinweisAusgeblendet, value); } }
        
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public List<string> UpgradeAngefragt { get { return this.EigenschaftLaden<List<string>>(new List<string>(), () => UpgradeAngefragt); } set { this.EigenschaftGeandert(() => UpgradeAngefragt, value); } }

    }
}
