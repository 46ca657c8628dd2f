/*
 * Named price group that each NiToArtikelPreis tier refers to.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToPreisGruppe : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }

		NiTkPreisGruppe Tk { get; set; }
	}
}
