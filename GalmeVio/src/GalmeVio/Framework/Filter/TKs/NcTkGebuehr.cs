/*
 * Keeps one NeToMemberStatus value for each of six fee members: name, label, description, tax
 * rate, and the gross and net fee.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkGebuehr : NcTk, NiTkGebuehr
    {
        public NeToMemberStatus Name { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus Beschreibung { get; set; }
        public NeToMemberStatus Steuersatz { get; set; }
        public NeToMemberStatus GebuehrBrutto { get; set; }
        public NeToMemberStatus GebuehrNetto { get; set; }

        public NcTkGebuehr()
            : base()
        {

        }

        /// <summary>
        /// Returns a new NcTkGebuehr with its six properties at their defaults.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkGebuehr();
        }
    }
}
