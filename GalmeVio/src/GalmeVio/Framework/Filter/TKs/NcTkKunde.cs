/*
 * Keeps one NeToMemberStatus value for each customer member, from number, user name and VAT ID
 * through addresses, group, bank and card data, Debitor and Newsletter, to ten free fields. New
 * hands out a blank instance of this class to code that works through NiTk.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkKunde : NcTk, NiTkKunde
    {  
        public NeToMemberStatus KundenNr { get; set; }
        public NeToMemberStatus Benutzername { get; set; }
        public NeToMemberStatus UstId { get; set; }
        /// <summary>
        /// KundenAdresse, Adressen and StandardAdressen are three independent status values, so
        /// setting one leaves the others unchanged.
        /// </summary>
        public NeToMemberStatus KundenAdresse { get; set; }
        public NeToMemberStatus Adressen { get; set; }
        public NeToMemberStatus StandardAdressen { get; set; }
        public NeToMemberStatus KundenGruppe { get; set; }
        /// <summary>
        /// Bankverbindung and Kreditkarte hold only a status here, not NcTkBankverbindung or
        /// NcTkKreditkarte instances.
        /// </summary>
        public NeToMemberStatus Bankverbindung { get; set; }
        public NeToMemberStatus Kreditkarte { get; set; }
        public NeToMemberStatus Debitor { get; set; }
        public NeToMemberStatus Newsletter { get; set; }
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

        public NcTkKunde()
            : base()
        {

        }

        /// <summary>
        /// Returns a blank NcTkKunde, and nothing is copied from this object.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkKunde();
        }
    }
}
