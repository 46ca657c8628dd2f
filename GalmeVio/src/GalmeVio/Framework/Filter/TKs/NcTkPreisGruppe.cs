/*
 * Keeps one NeToMemberStatus value each for a price group's name, label and description.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkPreisGruppe : NcTk, NiTkPreisGruppe
    {
        public NeToMemberStatus Name { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus Beschreibung { get; set; }

        public NcTkPreisGruppe()
            : base()
        {

        }

        /// <summary>
        /// Returns a fresh instance with all three values at their defaults.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkPreisGruppe();
        }
    }
}
