/*
 * Feature on the filter side with its groups and values, mirroring NiToMerkmal but without ID or
 * Tk.
 */
namespace GalmeVio.Filter.Artikel
{
	using System.Collections.Generic;

	public interface NiMerkmal
	{
		string Name { get; set; }

		string Bezeichnung { get; set; }

		string Beschreibung { get; set; }

		List<NiMerkmalGruppe> Gruppen { get; set; }

		List<NiMerkmalWert> Werte { get; set; }
	}
}
