/*
 * Wraps a numeric debtor number, held as long, together with its Tk.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToDebitor : NiTo
	{
		long DebitorenNr { get; set; }

		NiTkDebitor Tk { get; set; }
	}
}
