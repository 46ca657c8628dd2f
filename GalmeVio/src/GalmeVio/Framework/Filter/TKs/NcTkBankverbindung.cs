/*
 * Keeps one NeToMemberStatus value for each of six bank account members, covering both the BLZ and
 * KontoNr pair and the IBAN and BIC pair.
 */
namespace GalmeVio.Framework.Filter.TKs
{
    using GalmeVio.Common.TKs;
    using GalmeVio.Common.Enumerations;

    public class NcTkBankverbindung : NcTk, NiTkBankverbindung
    {
        public NeToMemberStatus Inhaber { get; set; }
        public NeToMemberStatus BLZ { get; set; }
        public NeToMemberStatus Bank { get; set; }
        public NeToMemberStatus KontoNr { get; set; }
        public NeToMemberStatus IBAN { get; set; }
        public NeToMemberStatus BIC { get; set; }

        public NcTkBankverbindung()
            : base()
        {

        }

        /// <summary>
        /// Creates a blank instance of this class, and nothing set on the current one is copied.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkBankverbindung();
        }
    }
}
