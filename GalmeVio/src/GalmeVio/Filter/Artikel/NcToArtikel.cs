/*
 * Holds one article as a transfer object. Scalar fields carry NaFeldInformation with a label and a
 * number. Nested single objects carry NaInnerToInformation with only a label. Most collections and
 * linked articles are marked NaFeldInformation(false) instead. The numbers do not follow
 * declaration order and several of them repeat, so a number alone does not give a field a unique
 * place.
 */
using System.Collections.Generic;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel
{
	/// <summary>
	///     Artikel-Transfer-Objekt
	/// </summary>
	public class NcToArtikel : NcTo, NiToArtikel
	{
		#region Props

		#endregion

		#region ctor

		/// <summary>
		///     DEFAULT-Konstruktor
		/// </summary>
		public NcToArtikel()
		{
			// Only the companion is created; every list and inner object stays null until the
			// caller assigns it.
			Tk = new NcTkArtikel();
		}

		#endregion

		/// <summary>
		/// The constructor sets this to an NcTkArtikel, but the setter is public, so a caller can
		/// later replace it or set it to null; code reading Tk cannot rely on the constructor's
		/// value surviving.
		/// </summary>
		public NiTkArtikel Tk { get; set; }

		#region Props

		/// <summary>
		/// ArtikelNr and Bezeichnung take 0 and 1. Numbers 2 to 5 belong to the price fields
		/// declared further down, so reading top to bottom does not give the numeric order.
		/// </summary>
		[NaFeldInformation(@"Artikel-Nr.", 0)]
		public string ArtikelNr{ get; set; }

		[NaFeldInformation(@"Bezeichnung", 1)]
		public string Bezeichnung{ get; set; }

		/// <summary>
		/// Shares position 6 with ExterneArtikelID.
		/// </summary>
		[NaFeldInformation(@"Menge", 6)]
		public double Menge{ get; set; }

		/// <summary>
		/// Only a label is given here, with no number. The constructor leaves this null, so readers
		/// must handle an article without a unit.
		/// </summary>
		[NaInnerToInformation(@"Einheit")]
		public NiToEinheit Einheit{ get; set; }

		/// <summary>
		/// A string sharing a number with the double Menge, so anything grouping fields by number
		/// mixes two types there.
		/// </summary>
		[NaFeldInformation(@"Externe Artikel-ID", 6)]
		public string ExterneArtikelID{ get; set; }

		/// <summary>
		/// As a double, an unset tax rate reads as 0 and cannot be told apart from a real zero rate
		/// by its value alone.
		/// </summary>
		[NaFeldInformation(@"Steuersatz", 7)]
		public double Steuersatz{ get; set; }

		/// <summary>
		/// Gewicht, Hoehe and Breite all share position 8.
		/// </summary>
		[NaFeldInformation(@"Gewicht", 8)]
		public double Gewicht{ get; set; }

		[NaFeldInformation(@"Höhe", 8)]
		public double Hoehe{ get; set; }

		[NaFeldInformation(@"Breite", 8)]
		public double Breite{ get; set; }

		/// <summary>
		/// The same price fields as in NcToArtikelPreis, with the same positions 2 to 5, as one
		/// article-level price without quantity or group.
		/// </summary>
		[NaFeldInformation(@"Netto-Preis", 2)]
		public double Nettopreis{ get; set; }

		[NaFeldInformation(@"Brutto-Preis", 3)]
		public double Bruttopreis{ get; set; }

		[NaFeldInformation(@"Netto-Sonderpreis", 4)]
		public double NettoSonderpreis{ get; set; }

		[NaFeldInformation(@"Brutto-Sonderpreis", 5)]
		public double BruttoSonderpreis{ get; set; }

		/// <summary>
		/// Kept as a string, so leading zeros survive. Nothing here checks its length or digits.
		/// </summary>
		[NaFeldInformation(@"EAN", 9)]
		public string EAN{ get; set; }

		/// <summary>
		/// The label is the short form "VPE", while the property is named VerpackungsEinheit. The
		/// constructor leaves it null.
		/// </summary>
		[NaInnerToInformation(@"VPE")]
		public NiToVerpackungsEinheit VerpackungsEinheit{ get; set; }

		/// <summary>
		/// Beschreibung and KurzBeschreibung share position 4 with NettoSonderpreis.
		/// </summary>
		[NaFeldInformation(@"Beschreibung", 4)]
		public string Beschreibung{ get; set; }

		[NaFeldInformation(@"Kurzbeschreibung", 4)]
		public string KurzBeschreibung{ get; set; }

		/// <summary>
		/// Nested like Einheit: only a label and no number, and null until assigned.
		/// </summary>
		[NaInnerToInformation(@"Hersteller")]
		public NiToHersteller Hersteller{ get; set; }

		/// <summary>
		/// Also nested with only a label, and null until a caller sets it.
		/// </summary>
		[NaInnerToInformation(@"Lieferzeit")]
		public NiToLieferzeit Lieferzeit{ get; set; }

		/// <summary>
		/// The free fields sit at position number plus 10, so Freifeld 1 is at 11 and Freifeld 60
		/// at 70; Freifeld 7 shares 17 with nothing here but Freifeld 1 to 60 never reuse a number.
		/// </summary>
		[NaFeldInformation(@"Freifeld 1", 11)]
		public string Freifeld1{ get; set; }

		/// <summary>
		/// Freifeld 1 through 60 follow one pattern, with a number equal to the free-field number
		/// plus 10. For example, Freifeld 2 is at 12 and Freifeld 45 is at 55.
		/// </summary>
		[NaFeldInformation(@"Freifeld 2", 12)]
		public string Freifeld2{ get; set; }

		[NaFeldInformation(@"Freifeld 3", 13)]
		public string Freifeld3{ get; set; }

		[NaFeldInformation(@"Freifeld 4", 14)]
		public string Freifeld4{ get; set; }

		[NaFeldInformation(@"Freifeld 5", 15)]
		public string Freifeld5{ get; set; }

		[NaFeldInformation(@"Freifeld 6", 16)]
		public string Freifeld6{ get; set; }

		[NaFeldInformation(@"Freifeld 7", 17)]
		public string Freifeld7{ get; set; }

		[NaFeldInformation(@"Freifeld 8", 18)]
		public string Freifeld8{ get; set; }

		[NaFeldInformation(@"Freifeld 9", 19)]
		public string Freifeld9{ get; set; }

		[NaFeldInformation(@"Freifeld 10", 20)]
		public string Freifeld10{ get; set; }

		[NaFeldInformation(@"Freifeld 11", 21)]
		public string Freifeld11{ get; set; }

		[NaFeldInformation(@"Freifeld 12", 22)]
		public string Freifeld12{ get; set; }

		[NaFeldInformation(@"Freifeld 13", 23)]
		public string Freifeld13{ get; set; }

		[NaFeldInformation(@"Freifeld 14", 24)]
		public string Freifeld14{ get; set; }

		[NaFeldInformation(@"Freifeld 15", 25)]
		public string Freifeld15{ get; set; }

		[NaFeldInformation(@"Freifeld 16", 26)]
		public string Freifeld16{ get; set; }

		[NaFeldInformation(@"Freifeld 17", 27)]
		public string Freifeld17{ get; set; }

		[NaFeldInformation(@"Freifeld 18", 28)]
		public string Freifeld18{ get; set; }

		[NaFeldInformation(@"Freifeld 19", 29)]
		public string Freifeld19{ get; set; }

		[NaFeldInformation(@"Freifeld 20", 30)]
		public string Freifeld20{ get; set; }

		[NaFeldInformation(@"Freifeld 21", 31)]
		public string Freifeld21{ get; set; }

		[NaFeldInformation(@"Freifeld 22", 32)]
		public string Freifeld22{ get; set; }

		[NaFeldInformation(@"Freifeld 23", 33)]
		public string Freifeld23{ get; set; }

		[NaFeldInformation(@"Freifeld 24", 34)]
		public string Freifeld24{ get; set; }

		[NaFeldInformation(@"Freifeld 25", 35)]
		public string Freifeld25{ get; set; }

		[NaFeldInformation(@"Freifeld 26", 36)]
		public string Freifeld26{ get; set; }

		[NaFeldInformation(@"Freifeld 27", 37)]
		public string Freifeld27{ get; set; }

		[NaFeldInformation(@"Freifeld 28", 38)]
		public string Freifeld28{ get; set; }

		[NaFeldInformation(@"Freifeld 29", 39)]
		public string Freifeld29{ get; set; }

		[NaFeldInformation(@"Freifeld 30", 40)]
		public string Freifeld30{ get; set; }

		[NaFeldInformation(@"Freifeld 31", 41)]
		public string Freifeld31{ get; set; }

		[NaFeldInformation(@"Freifeld 32", 42)]
		public string Freifeld32{ get; set; }

		[NaFeldInformation(@"Freifeld 33", 43)]
		public string Freifeld33{ get; set; }

		[NaFeldInformation(@"Freifeld 34", 44)]
		public string Freifeld34{ get; set; }

		[NaFeldInformation(@"Freifeld 35", 45)]
		public string Freifeld35{ get; set; }

		[NaFeldInformation(@"Freifeld 36", 46)]
		public string Freifeld36{ get; set; }

		[NaFeldInformation(@"Freifeld 37", 47)]
		public string Freifeld37{ get; set; }

		[NaFeldInformation(@"Freifeld 38", 48)]
		public string Freifeld38{ get; set; }

		[NaFeldInformation(@"Freifeld 39", 49)]
		public string Freifeld39{ get; set; }

		[NaFeldInformation(@"Freifeld 40", 50)]
		public string Freifeld40{ get; set; }

		[NaFeldInformation(@"Freifeld 41", 51)]
		public string Freifeld41{ get; set; }

		[NaFeldInformation(@"Freifeld 42", 52)]
		public string Freifeld42{ get; set; }

		[NaFeldInformation(@"Freifeld 43", 53)]
		public string Freifeld43{ get; set; }

		[NaFeldInformation(@"Freifeld 44", 54)]
		public string Freifeld44{ get; set; }

		[NaFeldInformation(@"Freifeld 45", 55)]
		public string Freifeld45{ get; set; }

		[NaFeldInformation(@"Freifeld 46", 56)]
		public string Freifeld46{ get; set; }

		[NaFeldInformation(@"Freifeld 47", 57)]
		public string Freifeld47{ get; set; }

		[NaFeldInformation(@"Freifeld 48", 58)]
		public string Freifeld48{ get; set; }

		[NaFeldInformation(@"Freifeld 49", 59)]
		public string Freifeld49{ get; set; }

		[NaFeldInformation(@"Freifeld 50", 60)]
		public string Freifeld50{ get; set; }

		[NaFeldInformation(@"Freifeld 51", 61)]
		public string Freifeld51{ get; set; }

		[NaFeldInformation(@"Freifeld 52", 62)]
		public string Freifeld52{ get; set; }

		[NaFeldInformation(@"Freifeld 53", 63)]
		public string Freifeld53{ get; set; }

		[NaFeldInformation(@"Freifeld 54", 64)]
		public string Freifeld54{ get; set; }

		[NaFeldInformation(@"Freifeld 55", 65)]
		public string Freifeld55{ get; set; }

		[NaFeldInformation(@"Freifeld 56", 66)]
		public string Freifeld56{ get; set; }

		[NaFeldInformation(@"Freifeld 57", 67)]
		public string Freifeld57{ get; set; }

		[NaFeldInformation(@"Freifeld 58", 68)]
		public string Freifeld58{ get; set; }

		[NaFeldInformation(@"Freifeld 59", 69)]
		public string Freifeld59{ get; set; }

		/// <summary>
		/// The highest number in the class is 70. Numbers 10 and 71 and up are not used by any
		/// field here.
		/// </summary>
		[NaFeldInformation(@"Freifeld 60", 70)]
		public string Freifeld60{ get; set; }

		/// <summary>
		/// Entries may be whole category chains, each with its own parent links. The list itself is
		/// null until assigned, so readers must check before iterating.
		/// </summary>
		[NaFeldInformation(false)]
		public List<NiToArtikelKategorie> Kategorien{ get; set; }

		/// <summary>
		/// Each entry carries its own AbMenge and PreisGruppe. The article-level prices at 2 to 5
		/// are separate values, and nothing here keeps them consistent with this list.
		/// </summary>
		[NaFeldInformation(false)]
		public List<NiToArtikelPreis> Preise{ get; set; }

		/// <summary>
		/// A single image kept apart from the Bilder list; nothing here ties the two together.
		/// </summary>
		[NaFeldInformation(false)]
		public NiToBild Bild{ get; set; }

		/// <summary>
		/// Like Bild, this is null until assigned. An NcToBild entry may load its Name or image
		/// lazily through its event.
		/// </summary>
		[NaFeldInformation(false)]
		public List<NiToBild> Bilder{ get; set; }

		/// <summary>
		/// Lagerorte, SlaveArtikel and Lieferanten carry no field attribute, unlike the other
		/// lists.
		/// </summary>
		public List<NiToLagerort> Lagerorte{ get; set; }

		/// <summary>
		/// Master and slave links are plain references; nothing here keeps both directions
		/// consistent or guards against loops.
		/// </summary>
		public List<NiToArtikel> SlaveArtikel{ get; set; }

		/// <summary>
		/// Unlike SlaveArtikel, this link carries the false flag. A single master reference can
		/// point back to an article that lists it as a slave, so walking both directions needs a
		/// guard.
		/// </summary>
		[NaFeldInformation(false)]
		public NiToArtikel MasterArtikel{ get; set; }

		/// <summary>
		/// Null until assigned, like the other lists marked false.
		/// </summary>
		[NaFeldInformation(false)]
		public List<NiToArtikelAttribut> Attribute{ get; set; }

		/// <summary>
		/// Plain strings, so entries have no Tk companion of their own, unlike the transfer-object
		/// lists.
		/// </summary>
		[NaFeldInformation(false)]
		public List<string> Schlagworte{ get; set; }

		/// <summary>
		/// Null until assigned, like the other lists marked false.
		/// </summary>
		[NaFeldInformation(false)]
		public List<NiToURL> URLs{ get; set; }

		/// <summary>
		/// Null until assigned, like the other lists marked false.
		/// </summary>
		[NaFeldInformation(false)]
		public List<NiToDokument> Dokumente{ get; set; }

		public List<NiToLieferant> Lieferanten{ get; set; }

		/// <summary>
		/// Nested with only a label and no number, and null after construction.
		/// </summary>
		[NaInnerToInformation(@"Status")]
		public NiToStatus Status{ get; set; }

		/// <summary>
		/// The last list marked false. Like the others, it is null until a caller creates it.
		/// </summary>
		[NaFeldInformation(false)]
		public List<NiToMerkmal> Merkmale{ get; set; }

		#endregion
	}
}
