/*
 * Keeps one NeToMemberStatus value for each of five category members, including the parent
 * category and the breadcrumb, and hands out fresh instances of itself through New.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkArtikelKategorie : NcTk, NiTkArtikelKategorie
    {
         public NeToMemberStatus Name { get; set; }
         public NeToMemberStatus Bezeichnung { get; set; }
         public NeToMemberStatus Beschreibung { get; set; }
         public NeToMemberStatus UebergeordneteKategorie { get; set; }
         public NeToMemberStatus BreadCrumb { get; set; }

         public NcTkArtikelKategorie()
             : base()
         {

         }

        /// <summary>
        /// The created type is fixed to this class, so a subclass that does not override New again
        /// would get an NcTkArtikelKategorie back.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkArtikelKategorie();
        }
    }
}
