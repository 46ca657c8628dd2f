/*
 * One value of a NiToMerkmal, with Wert stored as text.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToMerkmalWert : NiTo
	{
		string Name { get; set; }
		string Beschreibung { get; set; }
		string Wert { get; set; }

		NiTkMerkmalWert Tk { get; set; }
	}
}
