/*
 * Named, text-only payment condition referenced by NiToZahlungsInformation.ZahlungsKondition.
 */
namespace GalmeVio.Common.TOs
{
	using Common.TKs;

	public interface NiToZahlungsKondition : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }

		NiTkZahlungsKondition Tk { get; set; }
	}
}
