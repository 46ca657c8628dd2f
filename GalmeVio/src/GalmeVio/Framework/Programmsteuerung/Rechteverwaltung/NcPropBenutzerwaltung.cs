/*
 * Holds a single general setting, the license key, which is read through the base class with an
 * empty string as default and reported back to it when set.
 */
using System;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Programmsteuerung.Rechteverwaltung
{
	public class NcPropBenutzerwaltung : NcEinstellungen
	{
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public string  LizenzKey
		{
			get { return this.EigenschaftLaden<String>(string.Empty, ()=> LizenzKey); }
			set { this.EigenschaftGeandert(() => LizenzKey, value); }
		}

		public NcPropBenutzerwaltung() : base(NcEnvironment.Vorgaenge.AllgemeinerVorgang)
		{}
    }
}
