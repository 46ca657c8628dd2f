/*
 * Keeps one NeToMemberStatus value for each of five card members: holder, card type, number,
 * Pruefziffer and expiry.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;
    
    public class NcTkKreditkarte : NcTk, NiTkKreditkarte
    {
        public NeToMemberStatus Inhaber { get; set; }
        public NeToMemberStatus Kartenart { get; set; }
        public NeToMemberStatus KartenNr { get; set; }
        public NeToMemberStatus Pruefziffer { get; set; }
        public NeToMemberStatus GueltigBis { get; set; }
        
        public NcTkKreditkarte()
            : base()
        {

        }

        /// <summary>
        /// Returns a fresh NcTkKreditkarte with all five values at their defaults.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkKreditkarte();
        }
    }
}
