/*
 * Keeps one NeToMemberStatus value for each of six image members: name, access kind, path, the
 * Bild member itself, MD5 hash and URL.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkBild : NcTk, NiTkBild
    {
        public NeToMemberStatus Name { get; set; }
        public NeToMemberStatus Zugriffsart { get; set; }
        public NeToMemberStatus Pfad { get; set; }
        public NeToMemberStatus Bild { get; set; }
        public NeToMemberStatus MD5Hash { get; set; }
        public NeToMemberStatus URL { get; set; }

        public NcTkBild()
            : base()
        {

        }

        /// <summary>
        /// Returns a blank NcTkBild typed as NiTk, with all six values at their defaults.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkBild();
        }
    }
}
