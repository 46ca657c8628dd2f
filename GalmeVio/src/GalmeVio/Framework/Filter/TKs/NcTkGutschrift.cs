/*
 * Matches NcTkGebuehr member for member, with GutschriftBrutto and GutschriftNetto in place of the
 * fee amounts, and keeps one NeToMemberStatus value for each.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkGutschrift : NcTk, NiTkGutschrift
    {
        public NeToMemberStatus Name { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus Beschreibung { get; set; }
        public NeToMemberStatus Steuersatz { get; set; }
        public NeToMemberStatus GutschriftBrutto { get; set; }
        public NeToMemberStatus GutschriftNetto { get; set; }

        public NcTkGutschrift()
            : base()
        {

        }

        /// <summary>
        /// Returns a blank NcTkGutschrift so that code holding NiTk can create one without naming
        /// this class.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkGutschrift();
        }
    }
}
