/*
 * Extra fee on an order, listed in NiToBestellung.Gebuehren; gross, net and tax rate are stored
 * independently.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToGebuehr : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }
		double GebuehrBrutto { get; set; }
		double GebuehrNetto { get; set; }
		double Steuersatz { get; set; }

		NiTkGebuehr Tk { get; set; }
	}
}
