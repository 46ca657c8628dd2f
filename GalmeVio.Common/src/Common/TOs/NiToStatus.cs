/*
 * Named status object held by NiToArtikel.Status.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToStatus : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }

		NiTkStatus Tk { get; set; }
	}
}
