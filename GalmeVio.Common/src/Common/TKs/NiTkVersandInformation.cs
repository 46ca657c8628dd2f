/*
 * Pairs each data member of NiToVersandInformation with a NeToMemberStatus of the same name;
 * NiToVersandInformation.Tk holds an instance of this interface.
 */
namespace GalmeVio.Common.TKs
{
	using Enumerations;

	public interface NiTkVersandInformation : NiTk
	{
		NeToMemberStatus Name { get; set; }
		NeToMemberStatus Bezeichnung { get; set; }
		NeToMemberStatus Beschreibung { get; set; }
		NeToMemberStatus VersandgebuehrenBrutto { get; set; }
		NeToMemberStatus VersandgebuehrenNetto { get; set; }
		NeToMemberStatus Steuersatz { get; set; }
		NeToMemberStatus TrackingNr { get; set; }
		NeToMemberStatus VersandDatum { get; set; }
	}
}
