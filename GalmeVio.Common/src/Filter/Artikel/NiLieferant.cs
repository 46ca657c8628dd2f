/*
 * Supplier on the filter side, reduced to the Name, Bezeichnung and Beschreibung strings.
 */
namespace GalmeVio.Filter.Artikel
{
	public interface NiLieferant
	{
		string Beschreibung { get; set; }
		string Bezeichnung { get; set; }
		string Name { get; set; }
	}
}
