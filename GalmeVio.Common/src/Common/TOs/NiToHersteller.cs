/*
 * Manufacturer data with its own article number and EAN, attached to an article through
 * Hersteller.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToHersteller : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }
		string ArtikelNr { get; set; }
		string EAN { get; set; }

		NiTkHersteller Tk { get; set; }
	}
}
