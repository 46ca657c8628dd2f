/*
 * Named article feature, with its groups in Gruppen and its values in Werte.
 */
namespace GalmeVio.Common.TOs
{
	using System.Collections.Generic;

	using TKs;

	public interface NiToMerkmal : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		string Beschreibung { get; set; }

		List<NiToMerkmalGruppe> Gruppen { get; set; }
		List<NiToMerkmalWert> Werte { get; set; }

		NiTkMerkmal Tk { get; set; }
	}
}
