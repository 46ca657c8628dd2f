/*
 * Category tree node linked to its parent through UebergeordneteKategorie, with breadcrumb
 * builders and a root lookup.
 */
namespace GalmeVio.Common.TOs
{
	using Common.TKs;

	public interface NiToArtikelKategorie : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }
		string BreadCrumb { get; }

		NiToArtikelKategorie UebergeordneteKategorie { get; set; }

		NiTkArtikelKategorie Tk { get; set; }

		/// <summary>
		/// Takes the separator as a parameter, unlike the read-only BreadCrumb property.
		/// </summary>
		string BreadCrumbErstellen(string pTrennZeichen);
		string NamenBreadCrumbErstellen(string pTrennZeichen);
		NiToArtikelKategorie HauptKategorieErmitteln();
	}
}
