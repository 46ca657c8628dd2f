/*
 * Document entry with name, path, access kind and an untyped object payload in Dokument.
 */
namespace GalmeVio.Common.TOs
{
	using Common.Enumerations;
	using Common.TKs;

	public interface NiToDokument : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		NeDokumentenZugriffsArt Zugriffsart { get; set; }
		string Pfad { get; set; }
		object Dokument { get; set; }

		NiTkDokument Tk { get; set; }
	}
}
