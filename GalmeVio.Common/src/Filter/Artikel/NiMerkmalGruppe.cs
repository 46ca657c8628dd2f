/*
 * Feature group on the filter side, held as three plain strings.
 */
namespace GalmeVio.Filter.Artikel
{
	public interface NiMerkmalGruppe
	{
		string Name { get; set; }

		string Bezeichnung { get; set; }

		string Beschreibung { get; set; }
	}
}
