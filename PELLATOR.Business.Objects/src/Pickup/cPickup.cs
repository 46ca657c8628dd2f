/*
 * Holds one pickup record: customer, article description and id number, amount, point in time,
 * subsidiary, receipt and remark. The constructor sets every string to empty, both numbers to zero
 * and the point in time to a fixed initial date.
 */
using System;

namespace PELLATOR.Business.Objects.Pickup
{
    [Serializable]
    public class cPickup : IPickup
    {
        public cPickup()
        {
            // Every string starts empty so consumers can read them without null checks, unless a
            // caller later assigns null.
            this.PrpCustomer = String.Empty;
            this.PrpArticleDescription = String.Empty;
            this.PrpArticleIdNumber = String.Empty;
            this.PrpAmount = 0;
            this.PrpPointInTime = new DateTime(1899, 12, 31);
            this.PrpSubsidiary = 0;
            this.PrpReceipt = String.Empty;
            this.PrpRemark = String.Empty;
        }

        public String PrpCustomer { get; set; }
        public String PrpArticleDescription { get; set; }
        public String PrpArticleIdNumber { get; set; }
        public decimal PrpAmount { get; set; }
        public DateTime PrpPointInTime { get; set; }
        public int PrpSubsidiary { get; set; }
        public String PrpReceipt { get; set; }
        public String PrpRemark { get; set; }
    }
}
