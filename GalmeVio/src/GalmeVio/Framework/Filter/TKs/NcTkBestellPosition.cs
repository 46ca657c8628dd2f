/*
 * Keeps one NeToMemberStatus value for each member of an order line: article number and text,
 * quantity and unit, tax rate, weight and size, net and gross discount and price, EAN,
 * descriptions, group, images, slave articles, an external position number and ten numbered free
 * fields. Like the other classes in this namespace, it derives from NcTk and creates new instances
 * of itself through New.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkBestellPosition : NcTk, NiTkBestellPosition
    {
        public NeToMemberStatus ArtikelNr { get; set; }
        public NeToMemberStatus Bezeichnung { get; set; }
        public NeToMemberStatus Menge { get; set; }
        public NeToMemberStatus Einheit { get; set; }
        public NeToMemberStatus Steuersatz { get; set; }
        public NeToMemberStatus Gewicht { get; set; }
        public NeToMemberStatus Hoehe { get; set; }
        public NeToMemberStatus Breite { get; set; }
        public NeToMemberStatus Nettorabatt { get; set; }
        public NeToMemberStatus Bruttorabatt { get; set; }
        public NeToMemberStatus Nettopreis { get; set; }
        public NeToMemberStatus Bruttopreis { get; set; }
        public NeToMemberStatus EAN { get; set; }
        public NeToMemberStatus KurzBeschreibung { get; set; }
        public NeToMemberStatus Beschreibung { get; set; }
        public NeToMemberStatus Gruppe { get; set; }
        public NeToMemberStatus Bilder { get; set; }
        /// <summary>
        /// Bilder and SlaveArtikel, though plural, each get a single status value here, like every
        /// other member.
        /// </summary>
        public NeToMemberStatus SlaveArtikel { get; set; }
        public NeToMemberStatus AuftragsPositionNrExtern { get; set; }
        /// <summary>
        /// Freifeld1 to Freifeld10 are separate properties rather than a collection, so an eleventh
        /// free field would need a new property here.
        /// </summary>
        public NeToMemberStatus Freifeld1 { get; set; }
        public NeToMemberStatus Freifeld2 { get; set; }
        public NeToMemberStatus Freifeld3 { get; set; }
        public NeToMemberStatus Freifeld4 { get; set; }
        public NeToMemberStatus Freifeld5 { get; set; }
        public NeToMemberStatus Freifeld6 { get; set; }
        public NeToMemberStatus Freifeld7 { get; set; }
        public NeToMemberStatus Freifeld8 { get; set; }
        public NeToMemberStatus Freifeld9 { get; set; }
        public NeToMemberStatus Freifeld10 { get; set; }

        public NcTkBestellPosition()
            : base()
        {

        }

        /// <summary>
        /// Returns a blank NcTkBestellPosition typed as NiTk.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkBestellPosition();
        }
    }
}
