/*
 * Describes one postal and contact address as plain strings, plus a RegionInfo for country data, a
 * birth date and a NeAdressTyp that classifies the address. NiToKunde and NiToBestellung refer to
 * it, and its Tk property carries the matching per-member status set.
 */
namespace GalmeVio.Common.TOs
{
	using System;
	using System.Globalization;

	using Common.Enumerations;
	using Common.TKs;

	public interface NiToAdresse : NiTo
	{
		string Firma { get; set; }

		string Anrede { get; set; }

		string Titel { get; set; }

		string Vorname { get; set; }

		string Nachname { get; set; }

		string Ansprechpartner { get; set; }

		string PLZ { get; set; }

		string Ort { get; set; }

		string Strasse { get; set; }

		string Hausnummer { get; set; }

		string Zusatz { get; set; }

		string Postfach { get; set; }

		string PackstationNr { get; set; }

		string PostKundenNr { get; set; }

		string Land { get; set; }

		RegionInfo LaenderInfo { get; set; }

		string Emailadresse { get; set; }

		string Telefon { get; set; }

		string Mobiltelefon { get; set; }

		string Fax { get; set; }

		DateTime Geburtsdatum { get; set; }

		NeAdressTyp AdressTyp { get; set; }

		NiTkAdresse Tk { get; set; }
	}
}
