/*
 * Named unit referenced by NiToArtikel, NiToBestellPosition and NiToVerpackungsEinheit.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToEinheit : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }

		NiTkEinheit Tk { get; set; }
	}
}
