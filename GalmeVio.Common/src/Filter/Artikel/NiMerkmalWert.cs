/*
 * Feature value on the filter side, with Wert kept as a string.
 */
namespace GalmeVio.Filter.Artikel
{
	public interface NiMerkmalWert
	{
		string Name { get; set; }

		string Beschreibung { get; set; }

		string Wert { get; set; }
	}
}
