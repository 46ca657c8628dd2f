/*
 * Credit entry in NiToBestellung.Gutschriften; gross, net and tax rate are separate stored values.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToGutschrift : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }
		double GutschriftBrutto { get; set; }
		double GutschriftNetto { get; set; }
		double Steuersatz { get; set; }

		NiTkGutschrift Tk { get; set; }
	}
}
