/*
 * Named link entry listed in NiToArtikel.URLs, with the address kept as a string.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToURL : NiTo
	{
		string Name { get; set; }
		string URL { get; set; }

		NiTkURL Tk { get; set; }
	}
}
