/*
 * Holds a NeToMemberStatus for each of the three text members of NiToZahlungsKondition.
 */
namespace GalmeVio.Common.TKs
{
	using Enumerations;

	public interface NiTkZahlungsKondition : NiTk
	{
		NeToMemberStatus Name { get; set; }
		NeToMemberStatus Bezeichnung { get; set; }
		NeToMemberStatus Beschreibung { get; set; }
	}
}
