/*
 * One order line inside NiToBestellung.Positionen. It copies article data such as number,
 * quantity, unit, tax rate, dimensions and prices instead of holding one NiToArtikel reference. It
 * adds net and gross discounts, an external position number, ten free-text slots and a category
 * held in Gruppe.
 */
namespace GalmeVio.Common.TOs
{
	using System.Collections.Generic;

	using Common.TKs;

	public interface NiToBestellPosition : NiTo
	{
		string ArtikelNr { get; set; }
		string Bezeichnung { get; set; }
		double Menge { get; set; }
		NiToEinheit Einheit { get; set; }
		double Steuersatz { get; set; }
		double Gewicht { get; set; }
		double Hoehe { get; set; }
		double Breite { get; set; }
		double Nettopreis { get; set; }
		double Bruttopreis { get; set; }
		double Nettorabatt { get; set; }
		double Bruttorabatt { get; set; }
		string EAN { get; set; }
		string KurzBeschreibung { get; set; }
		string Beschreibung { get; set; }
		string AuftragsPositionNrExtern { get; set; }

		string Freifeld1 { get; set; }
		string Freifeld2 { get; set; }
		string Freifeld3 { get; set; }
		string Freifeld4 { get; set; }
		string Freifeld5 { get; set; }
		string Freifeld6 { get; set; }
		string Freifeld7 { get; set; }
		string Freifeld8 { get; set; }
		string Freifeld9 { get; set; }
		string Freifeld10 { get; set; }

		NiToArtikelKategorie Gruppe { get; set; }

		/// <summary>
		/// Sub-articles attached to this line, held as full NiToArtikel objects.
		/// </summary>
		List<NiToArtikel> SlaveArtikel { get; set; }

		NiTkBestellPosition Tk { get; set; }
	}
}
