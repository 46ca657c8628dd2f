/*
 * Models a catalogue article with identity, prices, dimensions, sixty free-text slots and linked
 * objects such as categories, price tiers, images, stock locations, suppliers and features.
 * Articles can form a hierarchy through SlaveArtikel and MasterArtikel, and Tk carries the
 * per-member status set. The interface only declares storage, so no value here is derived from
 * another.
 */
namespace GalmeVio.Common.TOs
{
	using System.Collections.Generic;

	using TKs;

	public interface NiToArtikel : NiTo
	{
		string ArtikelNr { get; set; }
		string Bezeichnung { get; set; }
		double Menge { get; set; }
		string ExterneArtikelID { get; set; }
		NiToEinheit Einheit { get; set; }
		/// <summary>
		/// VerpackungsEinheit brings its own Menge, Grundmenge and Einheit, which are separate from
		/// this article's Menge and Einheit.
		/// </summary>
		NiToVerpackungsEinheit VerpackungsEinheit { get; set; }

		/// <summary>
		/// Steuersatz, the net prices and the gross prices are independent settable values; nothing
		/// here computes one from the others, so a change to one leaves the rest as they were.
		/// </summary>
		double Steuersatz { get; set; }

		double Gewicht { get; set; }
		double Hoehe { get; set; }
		double Breite { get; set; }

		/// <summary>
		/// Base prices of the article; each NiToArtikelPreis in Preise carries the same four
		/// figures again for one price group and AbMenge.
		/// </summary>
		double Nettopreis { get; set; }
		double Bruttopreis { get; set; }
		double BruttoSonderpreis { get; set; }
		double NettoSonderpreis { get; set; }

		string EAN { get; set; }
		string Beschreibung { get; set; }
		string KurzBeschreibung { get; set; }

		NiToHersteller Hersteller { get; set; }
		NiToLieferzeit Lieferzeit { get; set; }

		/// <summary>
		/// Sixty numbered free-text slots with no typed meaning; they are distinct properties
		/// rather than a list, so code mapping them must address each one by name.
		/// </summary>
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
		string Freifeld11 { get; set; }
		string Freifeld12 { get; set; }
		string Freifeld13 { get; set; }
		string Freifeld14 { get; set; }
		string Freifeld15 { get; set; }
		string Freifeld16 { get; set; }
		string Freifeld17 { get; set; }
		string Freifeld18 { get; set; }
		string Freifeld19 { get; set; }
		string Freifeld20 { get; set; }
		string Freifeld21 { get; set; }
		string Freifeld22 { get; set; }
		string Freifeld23 { get; set; }
		string Freifeld24 { get; set; }
		string Freifeld25 { get; set; }
		string Freifeld26 { get; set; }
		string Freifeld27 { get; set; }
		string Freifeld28 { get; set; }
		string Freifeld29 { get; set; }
		string Freifeld30 { get; set; }
		string Freifeld31 { get; set; }
		string Freifeld32 { get; set; }
		string Freifeld33 { get; set; }
		string Freifeld34 { get; set; }
		string Freifeld35 { get; set; }
		string Freifeld36 { get; set; }
		string Freifeld37 { get; set; }
		string Freifeld38 { get; set; }
		string Freifeld39 { get; set; }
		string Freifeld40 { get; set; }
		string Freifeld41 { get; set; }
		string Freifeld42 { get; set; }
		string Freifeld43 { get; set; }
		string Freifeld44 { get; set; }
		string Freifeld45 { get; set; }
		string Freifeld46 { get; set; }
		string Freifeld47 { get; set; }
		string Freifeld48 { get; set; }
		string Freifeld49 { get; set; }
		string Freifeld50 { get; set; }
		string Freifeld51 { get; set; }
		string Freifeld52 { get; set; }
		string Freifeld53 { get; set; }
		string Freifeld54 { get; set; }
		string Freifeld55 { get; set; }
		string Freifeld56 { get; set; }
		string Freifeld57 { get; set; }
		string Freifeld58 { get; set; }
		string Freifeld59 { get; set; }
		string Freifeld60 { get; set; }

		List<NiToArtikelKategorie> Kategorien { get; set; }
		List<NiToArtikelPreis> Preise { get; set; }

		/// <summary>
		/// Bild is a single image held beside the Bilder list; the interface does not say whether
		/// Bild also appears in Bilder.
		/// </summary>
		NiToBild Bild { get; set; }
		List<NiToBild> Bilder { get; set; }
		List<NiToLagerort> Lagerorte { get; set; }

		/// <summary>
		/// Children and parent are two separate settable references, so nothing here keeps
		/// SlaveArtikel and MasterArtikel consistent or stops a chain from looping back.
		/// </summary>
		List<NiToArtikel> SlaveArtikel { get; set; }
		NiToArtikel MasterArtikel { get; set; }

		List<NiToArtikelAttribut> Attribute { get; set; }
		/// <summary>
		/// Schlagworte are plain strings, unlike the other lists, which hold NiTo objects that each
		/// have an ID.
		/// </summary>
		List<string> Schlagworte { get; set; }
		List<NiToURL> URLs { get; set; }
		List<NiToDokument> Dokumente { get; set; }
		List<NiToLieferant> Lieferanten { get; set; }
		NiToStatus Status { get; set; }
		List<NiToMerkmal> Merkmale { get; set; }

		NiTkArtikel Tk { get; set; }
	}
}
