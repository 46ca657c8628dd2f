/*
 * Packaging unit that pairs Menge and Grundmenge with a NiToEinheit for an article.
 */
namespace GalmeVio.Common.TOs
{
	using Common.TKs;

	public interface NiToVerpackungsEinheit : NiTo
	{
		double Menge { get; set; }
		double Grundmenge { get; set; }
		NiToEinheit Einheit { get; set; }

		NiTkVerpackungsEinheit Tk { get; set; }
	}
}
