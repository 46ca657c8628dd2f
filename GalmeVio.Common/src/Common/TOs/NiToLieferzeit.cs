/*
 * Delivery time whose DauerInTagen is a double, so it allows fractional days.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToLieferzeit : NiTo
	{
		string Name { get; set; }
		string Bezeichnung { get; set; }
		double DauerInTagen { get; set; }

		NiTkLieferzeit Tk { get; set; }
	}
}
