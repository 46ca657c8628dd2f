/*
 * Supplier entry for an article, with its own article number and purchase prices.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToLieferant : NiTo	
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string ArtikelNr { get; set; }
		double EKBruttoPreis { get; set; }
		double EKNettoPreis { get; set; }

		NiTkLieferant Tk { get; set; }
	}
}
