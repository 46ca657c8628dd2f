/*
 * Keeps one NeToMemberStatus value for each of eight shipping members: name, label, description,
 * gross and net shipping fees, tax rate, tracking number and shipping date.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkVersandInformation : NcTk, NiTkVersandInformation
    {
        public NeToMemberStatus Name { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus Beschreibung { get; set; }
        public NeToMemberStatus VersandgebuehrenBrutto { get; set; }
        public NeToMemberStatus VersandgebuehrenNetto { get; set; }
        public NeToMemberStatus Steuersatz { get; set; }
        public NeToMemberStatus TrackingNr { get; set; }
        public NeToMemberStatus VersandDatum { get; set; }

        public NcTkVersandInformation()
            : base()
        {

        }

        /// <summary>
        /// Returns a blank NcTkVersandInformation typed as NiTk, with its eight values at their
        /// defaults.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkVersandInformation();
        }
    }
}
