/*
 * Price group on the filter side, with three strings and no ID or Tk.
 */
namespace GalmeVio.Filter.Artikel
{
	public interface NiPreisGruppe
	{
		string Beschreibung { get; set; }
		string Bezeichnung { get; set; }
		string Name { get; set; }
	}
}
