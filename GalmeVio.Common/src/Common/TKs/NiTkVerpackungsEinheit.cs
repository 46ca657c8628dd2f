/*
 * Declares one NeToMemberStatus per data member of NiToVerpackungsEinheit, which exposes it as Tk.
 */
namespace GalmeVio.Common.TKs
{
	using Enumerations;

	public interface NiTkVerpackungsEinheit : NiTk
	{
		NeToMemberStatus Menge { get; set; }
		NeToMemberStatus Grundmenge { get; set; }
		NeToMemberStatus Einheit { get; set; }
	}
}
