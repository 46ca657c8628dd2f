/*
 * Keeps one NeToMemberStatus value for each of nine payment members; it follows the layout of
 * NcTkVersandInformation but adds payment terms, payment date and transaction ID after the fee and
 * tax members.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkZahlungsInformation : NcTk, NiTkZahlungsInformation
    {
        public NeToMemberStatus Name { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus Beschreibung { get; set; }
        public NeToMemberStatus ZahlungsgebuehrenBrutto { get; set; }
        public NeToMemberStatus ZahlungsgebuehrenNetto { get; set; }
        public NeToMemberStatus Steuersatz { get; set; }
        public NeToMemberStatus ZahlungsKondition { get; set; }
        public NeToMemberStatus BezahlDatum { get; set; }
        public NeToMemberStatus TransaktionsID { get; set; }

        public NcTkZahlungsInformation()
            : base()
        {

        }

        /// <summary>
        /// Returns a blank instance so that code holding NiTk can create one without knowing this
        /// class.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkZahlungsInformation();
        }
    }
}
