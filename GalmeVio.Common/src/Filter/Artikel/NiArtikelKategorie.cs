/*
 * Category node on the filter side that links to its parent and builds breadcrumbs, either with no
 * argument or with an explicit separator.
 */
namespace GalmeVio.Filter.Artikel
{
	public interface NiArtikelKategorie
	{
		string Beschreibung { get; set; }
		string Bezeichnung { get; set; }
		string Name { get; set; }

		NiArtikelKategorie UebergeordneteKategorie { get; set; }

		string BreadCrumbErstellen();
		string BreadCrumbErstellen(string pTrennzeichen);
	}
}
