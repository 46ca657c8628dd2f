/*
 * Named article attribute that can nest under a parent through UebergeordnetesAttribut.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToArtikelAttribut : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		NiToArtikelAttribut UebergeordnetesAttribut { get; set; }

		NiTkArtikelAttribut Tk { get; set; }
	}
}
