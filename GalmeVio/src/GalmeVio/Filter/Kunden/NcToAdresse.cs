/*
 * Carries a postal and contact address as a transfer object: company and person names, street,
 * post box and pack station fields, postcode, place and country, contact numbers, birth date and
 * address type. All members are plain auto-properties without checks, and the constructor fills
 * only Tk.
 */
using System;
using System.Globalization;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Kunden
{
	public class NcToAdresse : NcTo, NiToAdresse
	{
		#region Props

		#endregion

		#region ctor

		public NcToAdresse()
		{
			// Tk is created here, so it is not null after construction.
			Tk = new NcTkAdresse();
		}

		#endregion

		public NiTkAdresse Tk { get; set; }

		#region Props

		[NaFeldInformation(@"Firma", 0)]
		public string Firma{ get; set; }

		[NaFeldInformation(@"Anrede", 1)]
		public string Anrede{ get; set; }

		[NaFeldInformation(@"Titel", 1)]
		public string Titel{ get; set; }

		[NaFeldInformation(@"Vorname", 2)]
		public string Vorname{ get; set; }

		[NaFeldInformation(@"Nachname", 3)]
		public string Nachname{ get; set; }

		[NaFeldInformation(@"Ansprechpartner", 4)]
		public string Ansprechpartner{ get; set; }

		[NaFeldInformation(@"Straße", 5)]
		public string Strasse{ get; set; }

		[NaFeldInformation(@"Haus-Nr.", 6)]
		public string Hausnummer{ get; set; }

		[NaFeldInformation(@"Zusatz", 17)]
		public string Zusatz{ get; set; }

		[NaFeldInformation(@"Postfach", 7)]
		public string Postfach{ get; set; }

		[NaFeldInformation(@"Packstation-Nr.", 8)]
		public string PackstationNr{ get; set; }

		[NaFeldInformation(@"Post-Kunden-Nr.", 9)]
		public string PostKundenNr{ get; set; }

		[NaFeldInformation(@"PLZ", 10)]
		public string PLZ{ get; set; }

		[NaFeldInformation(@"Ort", 11)]
		public string Ort{ get; set; }

		[NaFeldInformation(@"Land", 12)]
		public string Land{ get; set; }

		/// <summary>
		/// LaenderInfo is a separate RegionInfo and is not derived from Land here. The two can
		/// differ unless the caller keeps them in step.
		/// </summary>
		[NaFeldInformation(@"Länder-Info", 13)]
		public RegionInfo LaenderInfo{ get; set; }

		[NaFeldInformation(@"Email", 14)]
		public string Emailadresse{ get; set; }

		[NaFeldInformation(@"Telefon", 15)]
		public string Telefon{ get; set; }

		[NaFeldInformation(@"Handy", 16)]
		public string Mobiltelefon{ get; set; }

		[NaFeldInformation(@"Fax", 17)]
		public string Fax{ get; set; }

		/// <summary>
		/// As a value type this is never null, and it holds DateTime.MinValue until assigned.
		/// </summary>
		[NaFeldInformation(@"Geburtsdatum", 18)]
		public DateTime Geburtsdatum{ get; set; }

		/// <summary>
		/// An unassigned AdressTyp holds the enum value 0.
		/// </summary>
		[NaFeldInformation(@"Adress-Typ", 19)]
		public NeAdressTyp AdressTyp{ get; set; }
		#endregion
	}
}
