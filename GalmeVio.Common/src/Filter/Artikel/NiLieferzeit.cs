/*
 * Delivery time on the filter side, with text only and no day count.
 */
namespace GalmeVio.Filter.Artikel
{
	public interface NiLieferzeit
	{
		string Beschreibung { get; set; }
		string Bezeichnung { get; set; }
		string Name { get; set; }
	}
}
