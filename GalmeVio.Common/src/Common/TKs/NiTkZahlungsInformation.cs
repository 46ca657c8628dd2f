/*
 * Holds one NeToMemberStatus per data member of NiToZahlungsInformation, reached through its Tk
 * property.
 */
namespace GalmeVio.Common.TKs
{
	using Enumerations;

	public interface NiTkZahlungsInformation : NiTk
	{
		NeToMemberStatus Name { get; set; }
		NeToMemberStatus Bezeichnung { get; set; }
		NeToMemberStatus Beschreibung { get; set; }
		NeToMemberStatus ZahlungsgebuehrenBrutto { get; set; }
		NeToMemberStatus ZahlungsgebuehrenNetto { get; set; }
		NeToMemberStatus Steuersatz { get; set; }
		/// <summary>
		/// Here ZahlungsKondition is only a status value, while the matching member of
		/// NiToZahlungsInformation is a whole NiToZahlungsKondition object.
		/// </summary>
		NeToMemberStatus ZahlungsKondition { get; set; }
		NeToMemberStatus BezahlDatum { get; set; }
		NeToMemberStatus TransaktionsID { get; set; }
	}
}
