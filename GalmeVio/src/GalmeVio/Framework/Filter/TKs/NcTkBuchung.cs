/*
 * Keeps one NeToMemberStatus value for each of nine booking members: date, name, company, order
 * number, gross amount, BruttoAuftragsDifferenz, purpose text, order and transaction ID.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;
    
    public class NcTkBuchung : NcTk, NiTkBuchung
    {
        public NeToMemberStatus Datum { get; set; }
        public NeToMemberStatus Name { get; set; } 
        public NeToMemberStatus Firma { get; set; }
        public NeToMemberStatus AuftragsNr { get; set; }
        public NeToMemberStatus Bruttobetrag { get; set; }
        public NeToMemberStatus BruttoAuftragsDifferenz { get; set; }
        public NeToMemberStatus Verwendungszweck { get; set; }
        /// <summary>
        /// AuftragsNr and Auftrag are separate members, so each one gets its own status value.
        /// </summary>
        public NeToMemberStatus Auftrag { get; set; }
        public NeToMemberStatus TransaktionsID { get; set; }

        public NcTkBuchung()
            : base()
        {

        }

        /// <summary>
        /// Returns a blank instance, and none of this object's values are copied.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkBuchung();
        }
    }
}
