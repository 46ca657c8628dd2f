/*
 * Unit description on the filter side with only the Name, Bezeichnung and Beschreibung strings.
 */
namespace GalmeVio.Filter.Artikel
{
	public interface NiEinheit
	{
		string Beschreibung { get; set; }
		string Bezeichnung { get; set; }
		string Name { get; set; }
	}
}
