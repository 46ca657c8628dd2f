/*
 * One price tier of an article, tied to a price group and the quantity threshold AbMenge.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToArtikelPreis : NiTo
	{
		NiToPreisGruppe PreisGruppe { get; set; }
		double AbMenge { get; set; }
		double Nettopreis { get; set; }
		double Bruttopreis { get; set; }
		double NettoSonderpreis { get; set; }
		double BruttoSonderpreis { get; set; }

		NiTkArtikelPreis Tk { get; set; }
	}
}
