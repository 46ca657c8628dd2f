/*
 * Keeps one NeToMemberStatus value each for a customer group's name, label and description.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkKundenGruppe : NcTk, NiTkKundenGruppe
    {
        public NeToMemberStatus Name { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus Beschreibung { get; set; }

        public NcTkKundenGruppe()
            : base()
        {

        }

        /// <summary>
        /// Returns a fresh instance with all three values at their defaults.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkKundenGruppe();
        }
    }
}
