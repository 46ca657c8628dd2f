/*
 * Named group collected in NiToMerkmal.Gruppen; one feature may list several.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToMerkmalGruppe : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }

		NiTkMerkmalGruppe Tk { get; set; }
	}
}
