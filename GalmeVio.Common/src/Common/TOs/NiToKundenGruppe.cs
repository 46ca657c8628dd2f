/*
 * Named customer group assigned through NiToKunde.KundenGruppe.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToKundenGruppe : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }

		NiTkKundenGruppe Tk { get; set; }
	}
}
