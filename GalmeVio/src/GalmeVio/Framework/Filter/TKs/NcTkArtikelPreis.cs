/*
 * Keeps one NeToMemberStatus value per price member: price group, minimum quantity, and the net
 * and gross regular and special prices.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkArtikelPreis : NcTk, NiTkArtikelPreis
    {
        public NeToMemberStatus PreisGruppe { get; set; }
        public NeToMemberStatus AbMenge { get; set; }
        public NeToMemberStatus Nettopreis { get; set; }
        public NeToMemberStatus Bruttopreis { get; set; }
        public NeToMemberStatus NettoSonderpreis { get; set; }
        public NeToMemberStatus BruttoSonderpreis { get; set; }

        public NcTkArtikelPreis()
            : base()
        {

        }

        /// <summary>
        /// Gives code holding only NiTk a blank NcTkArtikelPreis, with its six properties at their
        /// defaults.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkArtikelPreis();
        }
    }
}
