/*
 * Named storage location listed in NiToArtikel.Lagerorte.
 */
namespace GalmeVio.Common.TOs
{
	using Common.TKs;

	public interface NiToLagerort : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }

		NiTkLagerort Tk { get; set; }
	}
}
